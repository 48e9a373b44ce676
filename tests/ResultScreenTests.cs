/*
 * Covers the GameOver scene (index 7) and the HighScore scene (index 8). Both read the "Game" pref
 * to decide which game's score, coin and high-score keys and which message to use. They also
 * adjust the needs, add coins to the gold, and reset a game's static state on PlayAgain.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ResultScreenTests : GameTest
{
	const int GameOverScene = 7, HighScoreScene = 8;

	[Fact]
	public void TheGameOverScreenChangesTheNeedsAndPaysTheStoredGamesCoins()
	{
		foreach (string need in new[] { "oyun_yuzde", "saglik_yuzde", "yemek_yuzde", "uyku_yuzde" }) PlayerPrefs.SetInt(need, 50);
		PlayerPrefs.SetInt("AnaPara", 100);
		PlayerPrefs.SetInt("Game", 4);
		PlayerPrefs.SetInt("PianoBou_Score", 37);
		PlayerPrefs.SetInt("PianoBou_Coin", 3);
		Engine.LoadScene(GameOverScene);
		Run("wait 0.02");
		// From 50, the game need rises by 10 while health falls 4, food 10 and sleep 5.
		Assert.Equal(new[] { 60, 46, 40, 45 }, new[] { Pref("oyun_yuzde"), Pref("saglik_yuzde"), Pref("yemek_yuzde"), Pref("uyku_yuzde") });
		Assert.Equal(new[] { "Score : 37", "+3", "Bou is not musician!" }, new[] { TextOf("Skor"), TextOf("Altin"), TextOf("Mesaj") });
		// The stored coins are added to the gold on each load: 100 + 3 = 103, and the Game 6 load
		// below makes it 106.
		Assert.Equal(103, Pref("AnaPara"));
		PlayerPrefs.SetInt("Game", 6);
		PlayerPrefs.SetInt("ShootingBou_Score", 90);
		PlayerPrefs.SetInt("ShootingBou_Coin", 3);
		Engine.LoadScene(GameOverScene);
		Run("wait 0.02");
		Assert.Equal(new[] { "Score : 90", "+3", "Bou is not a Sniper!" }, new[] { TextOf("Skor"), TextOf("Altin"), TextOf("Mesaj") });
		Assert.Equal(106, Pref("AnaPara"));
	}

	[Theory]
	[InlineData(1, "Falling_Bou_Coin", "Bou hit 5 clouds!", true)]
	[InlineData(2, "FireHopBou_Coin", "Bou blazing burned :(", true)]
	[InlineData(3, "FlappyBou_Coin", "Bou not flapping wings :(", true)]
	[InlineData(5, "BallBou_Coin", "Bou is not a ball!", true)]
	[InlineData(7, "CandyCrashBou_Coin", "Bou is not a like Beans!", true)]
	[InlineData(8, "Falling_Bou_Coin", "", false)]
	[InlineData(10, "Falling_Bou_Coin", "", false)]
	public void OnlyGamesOneToSevenPayTheirCoins(int game, string coinKey, string line, bool pays)
	{
		PlayerPrefs.SetInt("Game", game);
		PlayerPrefs.SetInt(coinKey, 7);
		Engine.LoadScene(GameOverScene);
		Run("wait 0.02");
		Assert.Equal("+7", TextOf("Altin"));
		Assert.Equal(line, TextOf("Mesaj"));
		Assert.Equal(pays ? 7 : 0, Pref("AnaPara"));
	}

	[Fact]
	public void PlayAgainResetsTheGamesRoundAndLoadsItsScene()
	{
		PlayerPrefs.SetInt("Game", 4);
		GameController.score_p = 40;
		GameController.coin_p = 4;
		GameController.gameover_b = true;
		Time.timeScale = 0;
		Engine.LoadScene(GameOverScene);
		// PlayAgain for game 4 clears GameController's score, coins and game-over flag, starts
		// time, and loads PianoBou.
		Run("press PlayAgain");
		Assert.Equal("PianoBou", Engine.SceneName);
		Assert.Equal(new[] { 0, 0 }, new[] { GameController.score_p, GameController.coin_p });
		Assert.False(GameController.gameover_b);
		Assert.Equal(1, Time.timeScale);
		PlayerPrefs.SetInt("Game", 6);
		GameController2.puan = 90;
		GameController2.Game_over = true;
		Engine.LoadScene(GameOverScene);
		Run("press PlayAgain");
		Assert.Equal("ShootingBou", Engine.SceneName);
		Assert.Equal(0, GameController2.puan);
		Assert.False(GameController2.Game_over);
		PlayerPrefs.SetInt("Game", 1);
		Engine.LoadScene(GameOverScene);
		// For game 1 the scene is not built, yet the player fields are reset first: hits_p to 5
		// and score_p to 0. The GameOver scene stays loaded.
		Assert.Contains("\"fallingbou\" is not part of this build", Run("press PlayAgain"));
		Assert.Equal(new[] { 5, 0 }, new[] { player.hits_p, player.score_p });
		Assert.Equal("GameOver", Engine.SceneName);
		PlayerPrefs.SetInt("Game", 7);
		Time.timeScale = 0;
		// Even when the scene for game 7 is missing, time is started again.
		Assert.Contains("\"CandyCrashBou\" is not part of this build", Run("press PlayAgain"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TheGameOverScreensOtherButtonsOpenTheHighScoreAndTheHome()
	{
		Engine.LoadScene(GameOverScene);
		Run("press HighScore");
		Assert.Equal("HighScore", Engine.SceneName);
		Engine.LoadScene(GameOverScene);
		Run("press MainMenu");
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	[Fact]
	public void TheHighScoreScreenShowsTheStoredGamesBestAndPlaysAgain()
	{
		PlayerPrefs.SetInt("Game", 4);
		PlayerPrefs.SetInt("PianoBou_HighScore", 120);
		PlayerPrefs.SetInt("ShootingBou_HighScore", 340);
		Engine.LoadScene(HighScoreScene);
		Run("wait 0.02");
		Assert.Equal(new[] { "Piano Bou", "High Score : 120" }, new[] { TextOf("OyunAdi"), TextOf("YuksekSkor") });
		PlayerPrefs.SetInt("Game", 6);
		// Without a reload, changing "Game" and waiting one frame updates both texts, so the
		// screen keeps reading the pref.
		Run("wait 0.02");
		Assert.Equal(new[] { "Shooting Bou", "High Score : 340" }, new[] { TextOf("OyunAdi"), TextOf("YuksekSkor") });
		PlayerPrefs.SetInt("Game", 5);
		Player.score = 12;
		Player.Game_over = true;
		Time.timeScale = 0;
		// PlayAgain for game 5 clears the Player statics and loads BallBou.
		Run("press PlayAgain");
		Assert.Equal("BallBou", Engine.SceneName);
		Assert.Equal(0, Player.score);
		Assert.False(Player.Game_over);
		Assert.Equal(1, Time.timeScale);
		Engine.LoadScene(HighScoreScene);
		PlayerPrefs.SetInt("Game", 7);
		Time.timeScale = 0;
		Assert.Contains("\"CandyCrashBou\" is not part of this build", Run("press PlayAgain"));
		Assert.Equal(1, Time.timeScale);
		Run("press AnotherGame");
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}
}
