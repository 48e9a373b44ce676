/*
 * Plays ShootingBou (scene index 5) by tapping flyers at their screen positions, and checks
 * scoring, flyer speeds by time left, despawn times, monster hits, pausing and time running out.
 * State is read and set through GameController2's static puan and Game_over and its miktar field.
 * The helpers pick a flyer that is far enough from the others that a tap cannot hit the wrong one.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ShootingTests : GameTest
{
	/// <summary>A flying, unshot flyer with the tag on screen, clear of the other flyers.</summary>
	static GameObject OnScreen(string tag)
	{
		GameObject[] flyers = Engine.SceneObjects.Where(o => o.GetComponent<Rigidbody2D>() != null).ToArray();
		// A vertical velocity of 0 marks a flyer not yet shot, since a shot bird falls at -9; x
		// must lie between -2.5 and 2.
		return flyers.Where(o => o.tag == tag && o.GetComponent<Rigidbody2D>().velocity.y == 0
			&& o.transform.position.x > -2.5f && o.transform.position.x < 2
			&& flyers.All(f => f == o || Distance(f, o) > 1.5f)).FirstOrDefault();
	}

	/// <summary>
	/// The distance is the larger of the x and y gaps; for example, flyers 1 apart in x and 2 in y
	/// count as 2 apart.
	/// </summary>
	static float Distance(GameObject a, GameObject b)
	{
		Vector3 d = a.transform.position - b.transform.position;
		return System.Math.Max(System.Math.Abs(d.x), System.Math.Abs(d.y));
	}

	GameObject WaitFor(string tag)
	{
		GameObject target;
		while ((target = OnScreen(tag)) == null) Run("wait 0.02");
		return target;
	}

	GameObject Shoot(GameObject target)
	{
		Vector3 at = Camera.main.WorldToScreenPoint(target.transform.position);
		// Invariant formatting keeps a dot as the decimal point, so the command reads the same
		// under any culture.
		Run(FormattableString.Invariant($"tap {at.x} {at.y}"));
		return target;
	}

	/// <summary>Waits for a flyer with the tag to be on screen, then taps it.</summary>
	GameObject Shoot(string tag) { return Shoot(WaitFor(tag)); }

	static float Speed(GameObject o) { return o.GetComponent<Rigidbody2D>().velocity.x; }

	[Fact]
	public void ARoundScoresShotBirdsAndEndsOnTheGameOverScreenWithItsCoins()
	{
		StartAtHome();
		Run("press Oyun", "press Game_6");
		Assert.Equal("ShootingBou", Engine.SceneName);
		// A bird named kus_1 scores 50 and any other flyer tagged "select" scores 10. Each hit
		// bird falls at -9 and spills blood, and the camera plays "ates" and then "puan".
		while (GameController2.puan < 60)
		{
			float before = GameController2.puan;
			GameObject bird = Shoot("select");
			Assert.Equal(before + (bird.name == "kus_1(Clone)" ? 50 : 10), GameController2.puan);
			Assert.Equal(-9, bird.GetComponent<Rigidbody2D>().velocity.y);
			Assert.NotNull(Shown("kan(Clone)"));
			Assert.Equal(new[] { "ates", "puan" }, Script<Camera>().GetComponent<AudioSource>().Sounding().Select(c => c.name));
		}
		int points = (int)GameController2.puan;
		Assert.Equal("Score : " + points, TextOf("Skor"));
		Assert.StartsWith("Time : 9", Shown("Sure").GetComponent<GUIText>().text);
		// Waiting 100 seconds covers the rest of the timer, so the round ends on GameOver.
		Run("wait 100");
		Assert.Equal("GameOver", Engine.SceneName);
		// Coins are the score divided by 30 and rounded down; for example, 60 points give 2 and 70
		// give 2.
		Assert.Equal(new[] { 6, points, points, points / 30 }, new[] { Pref("Game"), Pref("ShootingBou_Score"), Pref("ShootingBou_HighScore"), Pref("ShootingBou_Coin") });
		Assert.Equal(100 + points / 30, Pref("AnaPara"));
		Assert.Equal("Bou is not a Sniper!", TextOf("Mesaj"));
		// back on the fresh round pauses with the score at 0; the next back resumes so the second
		// round can be played.
		Run("press MainMenu", "press Oyun", "press Game_6", "back");
		Assert.Equal("Score : 0", TextOf("Skor"));
		Assert.Equal(0, Time.timeScale);
		Run("back");
		while (GameController2.puan < 30) Shoot("select");
		int second = (int)GameController2.puan;
		Run("wait 100");
		Assert.Equal(new[] { second, second / 30 }, new[] { Pref("ShootingBou_Score"), Pref("ShootingBou_Coin") });
		Assert.Equal(100 + points / 30 + second / 30, Pref("AnaPara"));
	}

	[Theory]
	[InlineData(70, 10)]
	[InlineData(50, 13)]
	[InlineData(20, 16)]
	[InlineData(5, 1)]
	public void FlyersGoAtTheSpeedOfTheTimeBand(float secondsLeft, float speed)
	{
		Engine.LoadScene(5);
		Run("wait 1.1");
		Script<GameController2>().miktar = secondsLeft;
		Run("wait 0.04");
		Assert.All(Engine.SceneObjects.Where(o => o.name.EndsWith("(Clone)") && o.GetComponent<Rigidbody2D>() != null), o => Assert.Equal(speed, Speed(o)));
	}

	[Fact]
	public void InTheLastTenSecondsAShotBirdStopsAndGoesAfterTenSeconds()
	{
		Engine.LoadScene(5);
		GameObject bird = WaitFor("select");
		// With less than 10 seconds left, a shot bird stays in the air instead of falling.
		Script<GameController2>().miktar = 9.9f;
		Run("wait 0.02");
		Shoot(bird);
		Assert.Equal(0, bird.GetComponent<Rigidbody2D>().velocity.y);
		// Setting the time back to 50 afterwards does not save the bird: it still exists at 9.8
		// seconds and is gone by 10.1.
		Script<GameController2>().miktar = 50;
		Run("wait 9.8");
		Assert.True(bird != null);
		Run("wait 0.3");
		Assert.True(bird == null);
	}

	[Fact]
	public void TheBloodEffectAndUnshotFlyersGoAfterTheirTime()
	{
		Engine.LoadScene(5);
		GameObject bird = Shoot("select");
		GameObject blood = Shown("kan(Clone)");
		// The blood effect lasts between 0.4 and 0.6 seconds, and an unshot monster between 18 and
		// 20 seconds more.
		Run("wait 0.4");
		Assert.True(blood != null);
		Run("wait 0.2");
		Assert.True(blood == null);
		GameObject flyer = Engine.SceneObjects.First(o => o.name == "canavar(Clone)");
		Run("wait 18");
		Assert.True(flyer != null);
		Run("wait 2");
		Assert.True(flyer == null);
	}

	[Fact]
	public void EachMonsterHitCostsFiftyPointsAndASegmentAndTheFourthEndsTheGame()
	{
		StartAtHome();
		Run("press Oyun", "press Game_6");
		string[] segments = { "BouKuyruk", "BouOrta", "BouBas" };
		for (int hit = 1; hit <= 3; hit++)
		{
			Shoot("canavar");
			Assert.Equal(-50 * hit, GameController2.puan);
			// Hit n hides the first n segments in order: tail, middle, head; s >= hit marks the
			// segments still shown.
			for (int s = 0; s < 3; s++) Assert.Equal(s >= hit, Shown(segments[s]).GetComponent<SpriteRenderer>().enabled);
		}
		Shoot("canavar");
		Assert.Equal("GameOver", Engine.SceneName);
		// The fourth hit ends the game at once with -200; the high score stays 0 because the
		// negative score does not beat it.
		Assert.Equal(new[] { 6, -200, 0 }, new[] { Pref("Game"), Pref("ShootingBou_Score"), Pref("ShootingBou_HighScore") });
	}

	[Fact]
	public void BackPausesAndResumes()
	{
		Engine.LoadScene(5);
		Run("wait 0.1", "back");
		Assert.Equal(0, Time.timeScale);
		string time = Shown("Sure").GetComponent<GUIText>().text;
		Run("wait 1");
		// While paused, the timer text must not change over a one-second wait.
		Assert.Equal(time, Shown("Sure").GetComponent<GUIText>().text);
		Run("back");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TimeRunningOutEndsTheGame()
	{
		Engine.LoadScene(5);
		Run("wait 100");
		// At exactly 100 seconds the game is still running; one more tenth of a second ends it and
		// sets Game_over.
		Assert.Equal("ShootingBou", Engine.SceneName);
		Run("wait 0.1");
		Assert.Equal("GameOver", Engine.SceneName);
		Assert.True(GameController2.Game_over);
	}
}
