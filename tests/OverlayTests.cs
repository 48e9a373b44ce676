/*
 * Covers the overlay in the BallBou scene: pausing with back, the game-over panel, saving the high
 * score, the Retry and Menu buttons, and the per-frame delta of BallDragTracker. Game state is
 * read and set through the static fields Player.score and Player.Game_over.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class OverlayTests : GameTest
{
	/// <summary>
	/// Build index of the BallBou scene.
	/// </summary>
	const int BallBou = 6;

	/// <summary>
	/// A score text can exist while disabled, so it only counts as shown if its GUIText is enabled
	/// too.
	/// </summary>
	static bool TextShown(string name)
	{
		GameObject o = Shown(name);
		return o != null && o.GetComponent<GUIText>().enabled;
	}

	[Fact]
	public void BackPausesWithTheHighScoreShownAndBackAgainResumes()
	{
		PlayerPrefs.SetInt("highscore", 9);
		Engine.LoadScene(BallBou);
		// While the game runs, back pauses time and shows the panel with only the high score,
		// without the game-over title GameOverYazi.
		Run("wait 0.1", "back");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Shown("GameOverPanel"));
		Assert.Null(Shown("GameOverYazi"));
		Assert.True(TextShown("HighScore"));
		Assert.False(TextShown("YourScore"));
		Assert.Equal("High Score : 9", Shown("HighScore").GetComponent<GUIText>().text);
		Run("back");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Shown("GameOverPanel"));
		Assert.False(TextShown("HighScore"));
	}

	[Fact]
	public void AGameOverShowsBothScoresAndSavesOnlyABeatenHighScore()
	{
		PlayerPrefs.SetInt("highscore", 9);
		Engine.LoadScene(BallBou);
		// With Game_over set and a score equal to the stored best, the stored 9 stays.
		Player.score = 9;
		Player.Game_over = true;
		Run("wait 0.1");
		Assert.Equal(9, Pref("highscore"));
		// A score of 14 beats 9, so after a frame both texts read 14 and it is saved under
		// highscore.
		Player.score = 14;
		Run("wait 0.04");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Shown("GameOverYazi"));
		Assert.Equal("Your Score : 14", Shown("YourScore").GetComponent<GUIText>().text);
		Assert.Equal("High Score : 14", Shown("HighScore").GetComponent<GUIText>().text);
		Assert.Equal(14, Pref("highscore"));
		// After a game over, back does not resume, so time stays stopped.
		Run("back");
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void RetryReloadsWithTheScoreResetAndMenuAsksForTheMenuScene()
	{
		Engine.LoadScene(BallBou);
		Player.score = 5;
		Player.Game_over = true;
		// Retry reloads the same scene index, clears the score and Game_over, and starts time
		// again.
		Run("wait 0.02", "tap Retry");
		Assert.Equal(BallBou, Engine.SceneIndex);
		Assert.Equal(0, Player.score);
		Assert.False(Player.Game_over);
		Assert.Equal(1, Time.timeScale);
		Player.Game_over = true;
		// Menu asks for a "menu" scene that is not built, yet still clears Game_over and hides the
		// panel.
		string said = Run("wait 0.02", "tap Menu");
		Assert.Contains("\"menu\" is not part of this build", said);
		Assert.False(Player.Game_over);
		Assert.Null(Shown("GameOverPanel"));
	}

	[Fact]
	public void TheDragTrackerMeasuresPixelsPerFrame()
	{
		Engine.LoadScene(BallBou);
		Run("wait 0.02");
		Input.SetPointer(new Vector3(540, 700, 0), true);
		Engine.Step();
		// Moving the pointer from (540, 700) to (550, 730) in one frame gives a delta of (10, 30,
		// 0). A frame with no movement brings it back to zero.
		Input.SetPointer(new Vector3(550, 730, 0), true);
		Engine.Step();
		Assert.Equal(new Vector3(10, 30, 0), Script<BallDragTracker>().delta);
		Engine.Step();
		Assert.Equal(Vector3.zero, Script<BallDragTracker>().delta);
		Input.SetPointer(new Vector3(550, 730, 0), false);
		Engine.Step();
	}
}
