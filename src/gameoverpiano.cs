/*
 * Ends the piano round once the Ceiling object is more than 15 units above this object. It stores
 * GameController's static score and coins in PlayerPrefs, replaces the high score only when it is
 * beaten, freezes time and loads the GameOver scene.
 */
using UnityEngine;

[System.Serializable]
public class gameoverpiano : MonoBehaviour
{
    public GameObject Ceiling;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (this.Ceiling.transform.position.y - 15 > this.gameObject.transform.position.y)
        {
            GameOver();
        }
    }

    public virtual void GameOver()
    {
        PlayerPrefs.SetInt("Game", 4);
        PlayerPrefs.SetInt("PianoBou_Score", GameController.score_p);
        if (PlayerPrefs.GetInt("PianoBou_HighScore") < GameController.score_p)
        {
            PlayerPrefs.SetInt("PianoBou_HighScore", GameController.score_p);
        }
        PlayerPrefs.SetInt("PianoBou_Coin", GameController.coin_p);
        GameController.gameover_b = true;
        Time.timeScale = 0;
        Application.LoadLevel("GameOver");
    }
}
