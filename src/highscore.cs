/*
 * High-score screen for the game named by PlayerPrefs "Game": each frame Update shows that game's
 * stored high score and title and keeps the display awake, portrait and scaled. PlayAgain repeats
 * the game-over screen's reset-and-reload table, and AnotherGame returns to GameSelectMenu.
 */
using UnityEngine;
using System;
using UnityEngine.UI;






[System.Serializable]
public class highscore : MonoBehaviour {


    public Text highscore_t;
	public Text gamename_t;
	public CanvasScaler canvas_scaler;

    /// <summary>
    /// Empty; all work happens in Update.
    /// </summary>
    public virtual void Start() {
    }

    public virtual void Update() {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.orientation = ScreenOrientation.Portrait;
		
		if(Screen.height>1000)
			canvas_scaler.scaleFactor = 2.4f;
		
		// Rebuilt every frame, so a changed Game or high-score key shows without reloading; values
		// outside 1 to 10 leave the texts as they are.
		if(PlayerPrefs.GetInt("Game")==1)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("Falling_Bou_HighScore");
			gamename_t.text = "Falling Bou";
		}else if(PlayerPrefs.GetInt("Game")==2)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("FireHopBou_HighScore");
			gamename_t.text = "Fire Hop Bou";
		}else if(PlayerPrefs.GetInt("Game")==3)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("FlappyBou_HighScore");
			gamename_t.text = "Flappy Bou";
		}else if(PlayerPrefs.GetInt("Game")==4)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("PianoBou_HighScore");
			gamename_t.text = "Piano Bou";
		}else if(PlayerPrefs.GetInt("Game")==5)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("BallBou_HighScore");
			gamename_t.text = "BallBou";
		}else if(PlayerPrefs.GetInt("Game")==6)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("ShootingBou_HighScore");
			gamename_t.text = "Shooting Bou";
		}else if(PlayerPrefs.GetInt("Game")==7)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("CandyCrashBou_HighScore");
			gamename_t.text = "CandyCrash Bou";
		}else if(PlayerPrefs.GetInt("Game")==8)
		{
			// Games 8 to 10 reuse the Falling Bou high score under the title "None".
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("Falling_Bou_HighScore");
			gamename_t.text = "None";
		}else if(PlayerPrefs.GetInt("Game")==9)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("Falling_Bou_HighScore");
			gamename_t.text = "None";
		}else if(PlayerPrefs.GetInt("Game")==10)
		{
			highscore_t.text = "High Score : "+PlayerPrefs.GetInt("Falling_Bou_HighScore");
			gamename_t.text = "None";
		}










    }

	
	public virtual void PlayAgain()
	{
		Debug.Log("Oldu"+PlayerPrefs.GetInt("Game"));
		// Mirrors gameover_s.PlayAgain branch for branch; a game added to one table needs the same
		// reset and scene name in the other.
		if(PlayerPrefs.GetInt("Game")==1)
		{
			// Static fields and Time.timeScale outlive the scene change, so they are reset before
			// the load; with 5 hits, zero score and zero coins the Falling Bou run starts fresh.
			Time.timeScale = 1f;
			player.hits_p = 5;
			player.score_p = 0;
			player.gameover_b = false;
			player.coin_p = 0;
			Application.LoadLevel("fallingbou");
		}else if(PlayerPrefs.GetInt("Game")==2)
		{
			Time.timeScale = 1f;
			firhopmain.score_p = 0;
			firhopmain.gameover_b = false;
			firhopmain.coin_p = 0;
			Application.LoadLevel("firehopbou");
		}
		else if(PlayerPrefs.GetInt("Game")==3)
		{
			Time.timeScale = 1f;
			
			Application.LoadLevel("FlappyBou");
		}
		else if(PlayerPrefs.GetInt("Game")==4)
		{
			Time.timeScale = 1f;
			GameController.score_p = 0;
			GameController.gameover_b = false;
			GameController.coin_p = 0;
			Application.LoadLevel("PianoBou");
		}
		else if(PlayerPrefs.GetInt("Game")==5)
		{
			Time.timeScale = 1f;
			Player.score = 0;
			Player.Game_over = false;
			Application.LoadLevel("BallBou");
		}
		else if(PlayerPrefs.GetInt("Game")==6)
		{
			Time.timeScale = 1f;
			GameController2.puan = 0;
			GameController2.Game_over = false;
			Application.LoadLevel("ShootingBou");
		}else if(PlayerPrefs.GetInt("Game")==7)
		{
			Time.timeScale = 1f;
			Application.LoadLevel("CandyCrashBou");
		}else if(PlayerPrefs.GetInt("Game")==8)
		{
			// Games 8 to 10 reload fallingbou with no time-scale or static reset.
			Application.LoadLevel("fallingbou");
		}else if(PlayerPrefs.GetInt("Game")==9)
		{
			Application.LoadLevel("fallingbou");
		}else if(PlayerPrefs.GetInt("Game")==10)
		{
			Application.LoadLevel("fallingbou");
		}
	}
	
	public virtual void AnotherGame()
	{
		// Loads the menu without touching Game or any score.
		Application.LoadLevel("GameSelectMenu");
	}

}
