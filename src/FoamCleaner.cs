using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class FoamCleaner : MonoBehaviour {
    // Start is called just once, before all updates
    public virtual void Start () {
     
	}
    public virtual void OnParticleCollision(GameObject collision)
    {
     


        // Only particle hits on "kopuk"-tagged objects remove them; other collisions are ignored.
        if (collision.transform.tag=="kopuk")
        {
           
            Destroy(collision);
          Debug.Log("ala"); 
        }
    }
     public virtual void OnTriggerEnter2D(Collider2D coll) {
      

        if (coll.gameObject.tag== "kopuk")
        {
           
            // A missing key reads as 0, so the first cleanup stores 1.
            PlayerPrefs.SetInt("saglik_yuzde", PlayerPrefs.GetInt("saglik_yuzde") + 1);
             // The one-second delay lets more foam contacts add points before this object goes.
             Destroy(gameObject,1);
        }
    }

    // Update is called once per frame
    public virtual void Update () {
      
	}
}
