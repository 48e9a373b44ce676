/*
 * Plays PianoBou through the home and also loads it directly to check scoring, the speed at which
 * rows fall, and pausing. Shared state lives in the static fields GameController.score_p, coin_p
 * and gameover_b. LowestTile and TapTiles find and tap tiles as they come on screen.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class PianoTests : GameTest
{
	static GameObject LowestTile()
	{
		// Picks the active "tus" tile lowest on screen; tiles at a height of 6 or more are treated
		// as not yet shown.
		return Engine.SceneObjects.Where(o => o.tag == "tus" && o.activeInHierarchy && o.transform.position.y < 6)
			.OrderBy(o => o.transform.position.y).FirstOrDefault();
	}

	/// <summary>Taps the lowest shown tile as soon as one is on screen, count times.</summary>
	void TapTiles(int count)
	{
		for (int tapped = 0; tapped < count;)
		{
			GameObject tile = LowestTile();
			// When no tile is on screen yet, one frame passes and the loop tries again without
			// counting a tap.
			if (tile == null) { Run("wait 0.02"); continue; }
			int before = GameController.score_p;
			Run("tap " + tile.name);
			tapped++;
			// Every tap must add exactly 1 to the score and turn the tapped tile off.
			Assert.Equal(before + 1, GameController.score_p);
			Assert.False(tile.activeSelf);
		}
	}

	static bool MusicPlaying() { return Shown("Muzik").GetComponent<AudioSource>().isPlaying; }

	[Fact]
	public void ARoundScoresTappedTilesAndEndsOnTheGameOverScreenWithItsCoins()
	{
		StartAtHome();
		Run("press Oyun", "press Game_4");
		Assert.Equal("PianoBou", Engine.SceneName);
		TapTiles(12);
		Assert.True(MusicPlaying());
		Assert.Equal("Score : 12", TextOf("Skor"));
		Assert.Equal(" : 1", TextOf("Altin"));
		while (MusicPlaying()) Run("wait 0.02");
		Assert.Equal("PianoBou", Engine.SceneName);
		Run("wait 5");
		Assert.Equal("GameOver", Engine.SceneName);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { 4, 12, 12, 1 }, new[] { Pref("Game"), Pref("PianoBou_Score"), Pref("PianoBou_HighScore"), Pref("PianoBou_Coin") });
		// The starting gold of 100 plus the round's 1 coin gives 101.
		Assert.Equal(101, Pref("AnaPara"));
		Assert.Equal("Score : 12", TextOf("Skor"));
		Assert.Equal("+1", TextOf("Altin"));
		Run("press MainMenu", "press Oyun", "press Game_4");
		Assert.Equal("Score : 0", TextOf("Skor"));
		Run("press Pause");
		Assert.Equal(0, Time.timeScale);
		Run("press Pause");
		Assert.Equal(1, Time.timeScale);
		TapTiles(10);
		while (MusicPlaying()) Run("wait 0.02");
		Run("wait 5");
		// The second round overwrites the score and coin keys and adds its coin to the gold: 101 +
		// 1 = 102.
		Assert.Equal(new[] { 10, 1, 102 }, new[] { Pref("PianoBou_Score"), Pref("PianoBou_Coin"), Pref("AnaPara") });
	}

	[Fact]
	public void ALowerScoreKeepsTheHighScore()
	{
		PlayerPrefs.SetInt("PianoBou_HighScore", 30);
		Engine.LoadScene(4);
		Run("wait 0.02");
		GameController.score_p = 20;
		Run("wait 5");
		// The lower score 20 is stored as the score while the high score keeps 30.
		Assert.Equal(new[] { 20, 30 }, new[] { Pref("PianoBou_Score"), Pref("PianoBou_HighScore") });
	}

	[Theory]
	[InlineData(99, 0.3f)]
	[InlineData(100, 0.4f)]
	[InlineData(101, 0.4f)]
	[InlineData(250, 0.5f)]
	[InlineData(301, 0.5f)]
	[InlineData(600, 0.8f)]
	[InlineData(1000, 0.5f)]
	public void TilesFallFasterAsTheScoreGrows(int score, float perFrame)
	{
		Engine.LoadScene(4);
		Run("wait 0.1");
		GameController.score_p = score;
		GameObject row = Engine.SceneObjects.First(o => o.name == "SkyPanelGroup(Clone)");
		float before = row.transform.position.y;
		Engine.Step();
		Assert.Equal(before - perFrame, row.transform.position.y, 3);
	}

	[Fact]
	public void EachHundredPointsStartTheRowsAgainFromTen()
	{
		Engine.LoadScene(4);
		Run("wait 1");
		GameController.score_p = 99;
		// Tapping at score 99 reaches 100. That resets tileCount and moves the row group back to a
		// height of 10, which then falls 0.4, the speed at 100, in the same frame. It also gives 1
		// coin.
		Hold(LowestTile().transform.position, true);
		GameController game = Script<GameController>();
		Assert.Equal(100, GameController.score_p);
		Assert.Equal(0, game.tileCount);
		Assert.Equal(10 - 0.4f, game.SkyPanelGroup.transform.position.y, 3);
		Assert.Equal(1, GameController.coin_p);
		Hold(Vector3.zero, false);
	}

	[Fact]
	public void PauseStopsAndRestartsTimeOnlyWhileTheGameRuns()
	{
		Engine.LoadScene(4);
		Run("wait 0.1", "press Pause");
		Assert.Equal(0, Time.timeScale);
		Run("press Pause");
		Assert.Equal(1, Time.timeScale);
		// Once gameover_b is set, Pause no longer changes time.
		GameController.gameover_b = true;
		Run("press Pause");
		Assert.Equal(1, Time.timeScale);
	}
}
