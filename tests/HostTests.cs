/*
 * Checks the host on its own: which scene it starts on, with or without saved prefs, and what
 * "show" prints. It also loads every built scene and checks that the host reports unbuilt scenes,
 * unknown buttons, unknown objects and unknown commands rather than failing.
 */
using System.IO;
using BouHost;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class HostTests : GameTest
{
	[Fact]
	public void TheExampleSessionShowsTheLanguageScreenThenTheHomeAtFullNeeds()
	{
		host.Start();
		Assert.Contains("Scene: Language", Run("show"));
		string home = Run("press English", "show");
		Assert.Contains("Scene: GameSelectMenu", home);
		Assert.Contains("Altin text=\"100\"", home);
		foreach (string need in new[] { "food", "health", "game", "sleep" })
			Assert.Contains("\"" + need + " \\n% 100\"", home);
	}

	[Fact]
	public void ASecondStartWithThePrefsFileSkipsTheLanguageScreen()
	{
		string file = Path.GetTempFileName();
		try
		{
			// PlayerPrefs are pointed at a temporary file so the first session's saves can be read
			// by a second Host.
			PlayerPrefs.UseFile(file);
			host.Start();
			Run("press English");
			// The same file is used again before the new Host starts, so it begins from what the
			// first session stored, and the Language screen is skipped.
			PlayerPrefs.UseFile(file);
			new Host().Start();
			Assert.Equal("GameSelectMenu", Engine.SceneName);
		}
		finally
		{
			// The finally block restores the default storage and deletes the file even if an
			// assert fails.
			PlayerPrefs.UseFile(null);
			File.Delete(file);
		}
	}

	[Fact]
	public void EveryBuiltSceneRunsFiveSecondsWithoutAnException()
	{
		StartAtHome();
		int index = 0;
		foreach (string scene in Engine.SceneNames)
		{
			// Time is set running before each load because a scene such as GameOver leaves
			// timeScale at 0.
			Time.timeScale = 1;
			Engine.LoadScene(index++);
			string said = Run("wait 5");
			Assert.DoesNotContain("error", said);
		}
		// Besides the text each scene says, the engine's own error list must stay empty across all
		// scenes.
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ASceneOutsideTheBuildIsReportedAndTheGameStays()
	{
		StartAtHome();
		string said = Run("press Oyun", "press Game_1");
		Assert.Contains("\"fallingbou\" is not part of this build", said);
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	[Fact]
	public void UnknownButtonsAndObjectsAreSaid()
	{
		StartAtHome();
		Assert.Contains("No button in GameSelectMenu calls Nope.", Run("press Nope"));
		Assert.Contains("Nothing named Nope is shown.", Run("tap Nope"));
		Assert.Contains("commands:", Run("jump"));
	}
}
