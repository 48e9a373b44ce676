using System.IO;
using System.Linq;
using BouHost;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

// The scripts keep their state in statics and PlayerPrefs, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays the game through the console host, from a fresh set of preferences.</summary>
public abstract class GameTest
{
	protected readonly Host host;

	protected GameTest()
	{
		PlayerPrefs.UseFile(null);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Engine.QuitRequested = false;
		Engine.Errors.Clear();
		Screen.SetResolution(1080, 1920, true);
		Input.SetPointer(Vector3.zero, false);
		Engine.Log = TextWriter.Null;
		UnityEngine.Random.InitState(1);
		// The round state of a fresh install: the scripts' statics outlive scenes, not the process.
		GameController.score_p = GameController.coin_p = 0;
		GameController.gameover_b = GameController.MusicOn = false;
		GameController2.puan = GameController2.hizFarki = 0;
		GameController2.Game_over = false;
		Player.score = 0;
		Player.Game_over = GameOver.pause = false;
		MainMenu_Duzen.yemekyiyor = MainMenu_Duzen.yikaniyor = false;
		host = new Host();
	}

	/// <summary>Runs the commands in turn and returns all they printed.</summary>
	protected string Run(params string[] commands)
	{
		return string.Concat(commands.Select(host.Run));
	}

	/// <summary>Starts the game and, if the language screen shows, picks English.</summary>
	protected void StartAtHome()
	{
		host.Start();
		if (Engine.SceneName == "Language") Run("press English");
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }

	protected static GameObject Shown(string name)
	{
		return Engine.SceneObjects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
	}

	protected static string SpriteOf(string name)
	{
		return Shown(name).GetComponent<SpriteRenderer>().sprite.name;
	}

	protected static string TextOf(string name)
	{
		return Engine.SceneObjects.First(o => o.name == name).GetComponent<UnityEngine.UI.Text>().text;
	}

	/// <summary>Holds the pointer over a world point for the given frames (a touch that goes on).</summary>
	protected static void Hold(Vector3 world, bool pressed, int frames = 1)
	{
		Input.SetPointer(Camera.main.WorldToScreenPoint(world), pressed);
		for (int i = 0; i < frames; i++) Engine.Step();
	}

	protected static T Script<T>() where T : Component
	{
		return Engine.SceneObjects.Select(o => o.GetComponent<T>()).First(c => c != null);
	}
}
