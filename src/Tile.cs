/*
 * Scrolls its object downward each frame by a step chosen from the shared GameController score, so
 * tiles speed up as the score rises. Scores of 200 through 300, and 1000 and above, fall to the
 * last branch.
 */
using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class Tile : MonoBehaviour {
	

    public virtual void Start () {
    }

    // Update is called once per frame
    public virtual void Update()
    {


        // Below 100 it moves 0.3 units per frame, from 100 to 199 it moves 0.4, and from 301 to
        // 499 it moves 0.5.
        if (GameController.score_p < 100)
        {
            gameObject.transform.position = new Vector3(gameObject.transform.position.x,
           gameObject.transform.position.y - 0.3f, gameObject.transform.position.z);
        }else if (GameController.score_p >= 100&& GameController.score_p < 200)
    {
        gameObject.transform.position = new Vector3(gameObject.transform.position.x,
       gameObject.transform.position.y - 0.4f, gameObject.transform.position.z);
    } else if (GameController.score_p > 300 && GameController.score_p < 500)
    {
        gameObject.transform.position = new Vector3(gameObject.transform.position.x,
       gameObject.transform.position.y - 0.5f, gameObject.transform.position.z);
    }else if (GameController.score_p >= 500 && GameController.score_p < 1000)
    {
        // From 500 to 999 it takes the fastest step, 0.8 units per frame.
        gameObject.transform.position = new Vector3(gameObject.transform.position.x,
       gameObject.transform.position.y - 0.8f, gameObject.transform.position.z);
    }
    else
    {
        gameObject.transform.position = new Vector3(gameObject.transform.position.x,
        gameObject.transform.position.y - 0.5f, gameObject.transform.position.z);
    }

    }

    public virtual void OnCollisionEnter2D(Collision2D temas)
    {

       

            // Only logs the contact and has no other effect on the game.
            Debug.Log("takildi");
    }
 
 
}
