/*
 * Runs the game-over and pause screen every frame. A left click is raycast at the cursor, and a
 * collider tagged "menu" or "retry" resets Player's static score and game-over flag and the time
 * scale, then loads the menu scene or reloads the current one. While Player.Game_over is set, it
 * saves a higher score, freezes time and shows both panels and both score texts. Otherwise Escape
 * toggles the pause flag.
 */
using UnityEngine;

[System.Serializable]
public class GameOver : MonoBehaviour
{
    public GameObject GameOverr;
    public GameObject gameover;
    public GUIText YourScoreText;
    public GUIText HighScoreText;
    [System.NonSerialized]
    public static bool pause;
    
    public virtual void Start()
    {
    
    }
    
    public virtual void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // A zero direction makes this a point test that only hits colliders under the clicked
            // position.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (hit.collider != null)
            {
                if (hit.collider.GetComponent<Collider2D>().gameObject.tag == "menu")
                {
                    Player.score = 0;
                    Player.Game_over = false;
                    pause = false;
                    // Time.timeScale is global and is not reset by a level load, so without this
                    // the loaded scene would stay frozen at 0.
                    Time.timeScale = 1;
                    GameOverr.SetActive(false);
                    gameover.SetActive(true);
                    YourScoreText.enabled = false;
                    HighScoreText.enabled = false;
                    Application.LoadLevel("menu");
                }
                if (hit.collider.GetComponent<Collider2D>().gameObject.tag == "retry")
                {
                    Player.Game_over = false;
                    Player.score = 0;
                    pause = false;
                    Time.timeScale = 1;
                    GameOverr.SetActive(false);
                    gameover.SetActive(true);
                    YourScoreText.enabled = false;
                    HighScoreText.enabled = false;
                    Application.LoadLevel(Application.loadedLevel);
                }
            }
        }
        HighScoreText.text = "High Score : " + PlayerPrefs.GetInt("highscore");
        YourScoreText.text = "Your Score : " + Player.score;
        // This runs every frame while the game is over. With score 12 and a stored 10, it writes
        // 12 once, and later frames see equal values and skip the write.
        if (Player.Game_over)
        {
            if (Player.score > PlayerPrefs.GetInt("highscore"))
                PlayerPrefs.SetInt("highscore", Player.score);
            Time.timeScale = 0;
            GameOverr.SetActive(true);
            gameover.SetActive(true);
            YourScoreText.enabled = true;
            HighScoreText.enabled = true;
        }
        // Pausing shows the GameOverr panel but hides gameover and the player's score, leaving
        // only the high score visible.
        if (!Player.Game_over)
            if (!pause)
            {
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    pause = true;
                    Time.timeScale = 0;
                    GameOverr.SetActive(true);
                    gameover.SetActive(false);
                    YourScoreText.enabled = false;
                    HighScoreText.enabled = true;
                }
            }
            else
                if (pause)
                {
                    if (Input.GetKeyDown(KeyCode.Escape))
                    {
                        pause = false;
                        Time.timeScale = 1;
                        GameOverr.SetActive(false);
                        gameover.SetActive(true);
                        YourScoreText.enabled = false;
                        HighScoreText.enabled = false;
                    }
                }
    }
    
    public virtual void Main()
    {
    
    }
}
