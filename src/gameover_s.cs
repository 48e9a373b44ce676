/*
 * Game-over screen that settles a finished run, driven by the integer PlayerPrefs key "Game",
 * which must name the game played (1 to 10) before this scene loads. Start shifts four stored
 * stats, then shows that game's score and coin gain and, for games 1 to 7, adds the coins to the
 * "AnaPara" total. Update keeps the screen awake, portrait and scaled; PlayAgain resets the chosen
 * game's static state before reloading its scene, and HighScore and MainMenu just switch scenes.
 */
using UnityEngine;
using UnityEngine.UI;



[System.Serializable]
public class gameover_s : MonoBehaviour {
	
	public Text score_t;
	public Text coin_t;
	public Text hits_t;
	public CanvasScaler canvas_scaler;


	/// <summary>
	/// Scratch values for the coin payout: eski holds the previous AnaPara total, yeni this run's
	/// coins, and their sum is written back.
	/// </summary>
	public int eski;
	public int yeni;
	
    public virtual void Start()
	{

	

		// Each load of this scene applies these deltas once; nothing clamps them, so a stat stored
		// as 3 becomes -1 after the -4 step.
		PlayerPrefs.SetInt("oyun_yuzde",PlayerPrefs.GetInt("oyun_yuzde") + 10);
	    PlayerPrefs.SetInt("saglik_yuzde",PlayerPrefs.GetInt("saglik_yuzde")-4);
        PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde") - 10);
	    PlayerPrefs.SetInt("uyku_yuzde",PlayerPrefs.GetInt("uyku_yuzde")-5);

	    Debug.Log("sonuc"+PlayerPrefs.GetInt("oyun_yuzde")+"  " +PlayerPrefs.GetInt("saglik_yuzde")+"  " +PlayerPrefs.GetInt("yemek_yuzde")+"  " +PlayerPrefs.GetInt("uyku_yuzde"));


	   


		// Any Game value outside 1 to 10 matches no branch, leaving the texts as placed in the
		// scene and AnaPara unchanged.
		if(PlayerPrefs.GetInt("Game")==1)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("Falling_Bou_Point");
			
			coin_t.text = "+"+PlayerPrefs.GetInt("Falling_Bou_Coin");
						
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("Falling_Bou_Coin");
			
			// Example: AnaPara 120 plus 15 run coins stores 135; loading this scene again would
			// add the 15 again.
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			
			hits_t.text = "Bou hit 5 clouds!";
		}else if(PlayerPrefs.GetInt("Game")==2)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("FireHopBou_Score");
			
			coin_t.text = "+"+PlayerPrefs.GetInt("FireHopBou_Coin");
			
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("FireHopBou_Coin");
			
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			
			hits_t.text = "Bou blazing burned :(";
		}else if(PlayerPrefs.GetInt("Game")==3)
		{
			// Same steps as the other branches in a different order; the result is identical.
			score_t.text = "Score : "+PlayerPrefs.GetInt("FlappyBou_Score");
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("FlappyBou_Coin");
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			coin_t.text = "+"+PlayerPrefs.GetInt("FlappyBou_Coin");
			hits_t.text = "Bou not flapping wings :(";
		}else if(PlayerPrefs.GetInt("Game")==4)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("PianoBou_Score");
			
			coin_t.text = "+"+PlayerPrefs.GetInt("PianoBou_Coin");
			
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("PianoBou_Coin");
			
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			
			hits_t.text = "Bou is not musician!";
		}else if(PlayerPrefs.GetInt("Game")==5)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("BallBou_Score");
			
			coin_t.text = "+"+PlayerPrefs.GetInt("BallBou_Coin");
			
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("BallBou_Coin");
			
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			
			hits_t.text = "Bou is not a ball!";
		}else if(PlayerPrefs.GetInt("Game")==6)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("ShootingBou_Score");
			
			coin_t.text = "+"+PlayerPrefs.GetInt("ShootingBou_Coin");
			
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("ShootingBou_Coin");
			
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			
			hits_t.text = "Bou is not a Sniper!";
		}else if(PlayerPrefs.GetInt("Game")==7)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("CandyCrashBou_Score");	
			coin_t.text = "+"+PlayerPrefs.GetInt("CandyCrashBou_Coin");	
			eski = PlayerPrefs.GetInt("AnaPara");
			yeni = PlayerPrefs.GetInt("CandyCrashBou_Coin");
			PlayerPrefs.SetInt("AnaPara",eski+yeni);
			hits_t.text = "Bou is not a like Beans!";
			
			
		}
		else if(PlayerPrefs.GetInt("Game")==8)
		{
			// Games 8 to 10 show the Falling Bou keys but add nothing to AnaPara and leave hits_t
			// untouched.
			score_t.text = "Score : "+PlayerPrefs.GetInt("Falling_Bou_Point");
			coin_t.text = "+"+PlayerPrefs.GetInt("Falling_Bou_Coin");
		}
		else if(PlayerPrefs.GetInt("Game")==9)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("Falling_Bou_Point");
			coin_t.text = "+"+PlayerPrefs.GetInt("Falling_Bou_Coin");
			
		}
		else if(PlayerPrefs.GetInt("Game")==10)
		{
			score_t.text = "Score : "+PlayerPrefs.GetInt("Falling_Bou_Point");
			coin_t.text = "+"+PlayerPrefs.GetInt("Falling_Bou_Coin");
		
		}








	}

	public virtual void Update() 
	{
		// Only raises the factor; on screens 1000 pixels tall or less the scaler keeps its scene
		// value.
		if(Screen.height>1000)
			canvas_scaler.scaleFactor = 2.4f;
		
		 // Reapplied every frame rather than once in Start.
		 Screen.sleepTimeout = SleepTimeout.NeverSleep;
         Screen.orientation = ScreenOrientation.Portrait;
	}
	
	public virtual void PlayAgain()
	{
		Debug.Log("Oldu"+PlayerPrefs.GetInt("Game"));
		if(PlayerPrefs.GetInt("Game")==1)
		{
			// Time.timeScale persists across scene loads, so it is restored to 1 before reloading;
			// the static fields reset below would likewise keep their old values, since statics
			// survive LoadLevel.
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
			
			// Flappy Bou resets only the time scale; no static fields are cleared here.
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
			// Ball Bou and Shooting Bou clear only the score and the game-over flag.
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
			// Games 8 to 10 load the Falling Bou scene without resetting the time scale or static
			// fields.
			Application.LoadLevel("fallingbou");
		}else if(PlayerPrefs.GetInt("Game")==9)
		{
			Application.LoadLevel("fallingbou");
		}else if(PlayerPrefs.GetInt("Game")==10)
		{
			Application.LoadLevel("fallingbou");
		}
	}
	
	public virtual void HighScore()
	{
		// These two leave the Game key as is, so the next scene can still tell which game was
		// played.
		Application.LoadLevel("HighScore");
	}
	
	public virtual void MainMenu()
	{
		Application.LoadLevel("GameSelectMenu");
	}




}
