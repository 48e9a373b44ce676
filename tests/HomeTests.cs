/*
 * Drives the home scene, GameSelectMenu, through the GameTest harness and checks the results.
 * Every test starts the host, mostly with StartAtHome, then sends text commands to Run ("press",
 * "tap", "drag", "wait", "back", "leave", "return", "show"). It then asserts on the shown objects,
 * label texts, sprites, PlayerPrefs and the loaded scene. PlayerPrefs are seeded before the press
 * or wait that makes the game read them, so the order of setting and running matters. Showings is
 * the one helper that steps the engine frame by frame, to time how long an object stays shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class HomeTests : GameTest
{
	[Fact]
	public void TurkishFillsTheTurkishNoFoodAndCannotPlayTexts()
	{
		// host.Start is used instead of StartAtHome so the Language scene is still up and its
		// Turkish button can be pressed.
		host.Start();
		Run("press Turkish");
		// Global.hicyemekyok is the text YemekAdedi shows when no food is stocked, so it must
		// follow the chosen language; English gives "Buy Food" below.
		Assert.Equal("Lütfen Yemek Al", Global.hicyemekyok);
		// A sleep need of 0 is below the Play floor checked in
		// PlayOpensTheGamesOnlyAboveEachNeedsFloor, so pressing Oyun must show the Uyari warning
		// in Turkish.
		PlayerPrefs.SetInt("uyku_yuzde", 0);
		Assert.Contains("Uyari text=\"Bou Oyun Oyanayamaz. :(\"", Run("press Oyun", "show"));
	}

	[Fact]
	public void EnglishFillsTheEnglishTexts()
	{
		StartAtHome();
		Assert.Equal("Buy Food", Global.hicyemekyok);
		// A food need of 0 also fails the Play floor, so here the refusal comes from food instead
		// of sleep.
		PlayerPrefs.SetInt("yemek_yuzde", 0);
		Assert.Contains("Uyari text=\"Bou can't play. :(\"", Run("press Oyun", "show"));
	}

	[Fact]
	public void TheFirstLaunchFillsTheNeedsAndGoldAndEquipsTheFirstItems()
	{
		StartAtHome();
		foreach (string key in new[] { "yemek_yuzde", "saglik_yuzde", "oyun_yuzde", "uyku_yuzde", "AnaPara" })
			Assert.Equal(100, Pref(key));
		foreach (int key in new[] { 0, 13, 26, 39, 52 }) Assert.Equal(2, Pref("Shop" + key));
		// OyunAcildi set to 1 is what lets a later start skip the Language screen, as
		// LanguageTests.ASavedOyunAcildiSkipsTheScreen shows.
		Assert.Equal(1, Pref("OyunAcildi"));
		Assert.Equal("anaboya_0", SpriteOf("Bou"));
		PlayerPrefs.SetInt("AnaPara", 55);
		PlayerPrefs.SetInt("oyun_yuzde", 40);
		// A second start with OyunAcildi already stored must not refill anything, so the 55 and 40
		// written just before must survive.
		host.Start();
		Assert.Equal(55, Pref("AnaPara"));
		Assert.Equal(40, Pref("oyun_yuzde"));
	}

	[Fact]
	public void TheRoomsGoRoundBothWays()
	{
		StartAtHome();
		string[] rooms = { "Game Room", "Dinning Room", "BathRoom", "Lab", "BedRoom" };
		string[] shown = { "OyunButonu", "Buzdolabi", "Sabun", null, "GeceLambasi" };
		Color[] colours = { new Color32(255, 0, 127, 255), new Color32(0x00, 0x33, 0x99, 0xe1), new Color(0, 255, 0), Color.red, new Color32(153, 0, 153, 255) };
		// Each forward press moves one room on, so after i presses the view is at room i % 5; the
		// fifth press wraps back to room 0, Game Room.
		for (int i = 1; i <= 5; i++)
		{
			Run("press siradakiOda");
			Assert.Equal(rooms[i % 5], TextOf("OdaIsmi"));
			// The background colour is compared exactly, so each entry must match the component
			// values the room sets.
			Assert.Equal(colours[i % 5], Shown("OdaArkaplani").GetComponent<UnityEngine.UI.Image>().color);
			if (shown[i % 5] != null) Assert.NotNull(Shown(shown[i % 5]));
			// The index filter skips the current room's own object, so every other room's object
			// must be hidden; the Lab, with null, adds no check.
			foreach (string other in shown.Where((n, k) => n != null && k != i % 5)) Assert.Null(Shown(other));
		}
		// After the five forward presses the view is back at room 0, so the first backward press
		// wraps to room 4, BedRoom, and the loop counts down to 0.
		for (int i = 4; i >= 0; i--)
		{
			Run("press oncekiOda");
			Assert.Equal(rooms[i], TextOf("OdaIsmi"));
		}
	}

	[Fact]
	public void TheNeedLabelsShowTheNeedsBroughtBackInRange()
	{
		StartAtHome();
		PlayerPrefs.SetInt("yemek_yuzde", 150);
		PlayerPrefs.SetInt("saglik_yuzde", -20);
		PlayerPrefs.SetInt("oyun_yuzde", 101);
		PlayerPrefs.SetInt("uyku_yuzde", -1);
		// One short wait lets the game read the out-of-range values: 150 and 101 must come back as
		// 100, while -20 and -1 come back as 0.
		Run("wait 0.02");
		Assert.Equal(new[] { 100, 0, 100, 0 }, new[] { Pref("yemek_yuzde"), Pref("saglik_yuzde"), Pref("oyun_yuzde"), Pref("uyku_yuzde") });
		Assert.Equal("food \n% 100", TextOf("YemekYuzde"));
		Assert.Equal("health \n% 0", TextOf("SaglikYuzde"));
		Assert.Equal("game \n% 100", TextOf("OyunYuzde"));
		Assert.Equal("sleep \n% 0", TextOf("UykuYuzde"));
	}

	[Theory]
	[InlineData(11, 31, 41, true)]
	[InlineData(10, 31, 41, false)]
	[InlineData(11, 30, 41, false)]
	[InlineData(11, 31, 40, false)]
	public void PlayOpensTheGamesOnlyAboveEachNeedsFloor(int sleep, int food, int health, bool opens)
	{
		StartAtHome();
		PlayerPrefs.SetInt("uyku_yuzde", sleep);
		PlayerPrefs.SetInt("yemek_yuzde", food);
		PlayerPrefs.SetInt("saglik_yuzde", health);
		Run("press Oyun");
		// Exactly one outcome is expected: the game panel OyunPaneli opens, or else the Uyari
		// warning shows.
		Assert.Equal(opens, Shown("OyunPaneli") != null);
		Assert.Equal(!opens, Shown("Uyari") != null);
	}

	[Fact]
	public void TheGameButtonsLoadTheirGames()
	{
		string[] games = { "fallingbou", "firehopbou", "flappybou", "PianoBou", "BallBou", "ShootingBou", "CandyCrashBou" };
		StartAtHome();
		for (int i = 1; i <= 12; i++)
		{
			// Scene 1 is the home; it is reloaded and time set running so each button is pressed
			// from a fresh home.
			Engine.LoadScene(1);
			Time.timeScale = 1;
			string said = Run("press Oyun", "press Game_" + i);
			string game = i <= 7 ? games[i - 1] : "PianoBou";
			// Buttons 4 to 6 and 8 to 12 load a scene; button 8 and above all load PianoBou.
			// Buttons 1 to 3 and 7 name scenes outside the build, so the host reports them
			// instead.
			if (i == 4 || i == 5 || i == 6 || i > 7) Assert.Equal(game, Engine.SceneName);
			else Assert.Contains("\"" + game + "\" is not part of this build", said);
		}
	}

	[Fact]
	public void TheShopButtonsStoreTheirCategoryAndOpenTheShop()
	{
		StartAtHome();
		Run("press Shop");
		Assert.NotNull(Shown("MagazaPaneli"));
		Assert.Null(Shown("Bou"));
		// A Shop button stores its number under "Shop" and then loads the Shopping scene.
		Run("press Shop_3");
		Assert.Equal(3, Pref("Shop"));
		Assert.Equal("Shopping", Engine.SceneName);
		Engine.LoadScene(1);
		// Shop_8 acts differently: it closes the shop panel and opens the fridge view
		// BuzdolabiArka in place. After back and a frame, the room label reads Dinning Room.
		Run("press Shop", "press Shop_8");
		Assert.Null(Shown("MagazaPaneli"));
		Assert.NotNull(Shown("BuzdolabiArka"));
		Run("back", "wait 0.02");
		Assert.Equal("Dinning Room", TextOf("OdaIsmi"));
	}

	[Fact]
	public void TappingTheFridgeOpensItAndItsButtonsOpenTheFoodShop()
	{
		StartAtHome();
		// One forward press reaches the dining room, where the fridge Buzdolabi can be tapped.
		Run("press siradakiOda", "tap Buzdolabi");
		Assert.NotNull(Shown("BuzdolabiArka"));
		Assert.NotNull(Shown("BuzdolabiUrun_12"));
		// A fridge button stores its number under "Yemek" and loads the Yemekler scene.
		Run("press Buzdolabi_5");
		Assert.Equal(5, Pref("Yemek"));
		Assert.Equal("Yemekler", Engine.SceneName);
	}

	/// <summary>
	/// Stocks a food slot: the count is stored under "yemek" followed by the slot number.
	/// </summary>
	void Stock(int food, int count) { PlayerPrefs.SetInt("yemek" + food, count); }

	[Fact]
	public void DraggingFoodOntoBouEatsOneUnit()
	{
		StartAtHome();
		Stock(2, 3);
		Stock(40, 2);
		PlayerPrefs.SetInt("yemek_yuzde", 50);
		// The wait lets the dining room pick the first stocked slot to show, here slot 2 with its
		// count of 3.
		Run("press siradakiOda", "wait 0.1");
		Assert.Equal("yemek_2", SpriteOf("Yemek"));
		Assert.Equal("3 Adet Var", TextOf("YemekAdedi"));
		// Eating takes one unit, 3 to 2, and adds slot 2's amount to the need: 50 + 23 = 73. Bou
		// also switches to the yerken_0 sprite and deneme plays.
		string shown = Run("drag Yemek Bou", "show");
		Assert.Equal(2, Pref("yemek2"));
		Assert.Equal(73, Pref("yemek_yuzde"));
		Assert.Contains("Bou [Player] at (0.00, 0.80) sprite=yerken_0", shown);
		Assert.Contains("Ses playing=deneme", shown);
		// After the drop the food goes back to its resting point at (0, -4, 0).
		Assert.Equal(new Vector3(0, -4, 0), Shown("Yemek").transform.position);
	}

	[Theory]
	[InlineData(0, 10)]
	[InlineData(14, 10)]
	[InlineData(28, 23)]
	[InlineData(42, 23)]
	[InlineData(4, 25)]
	[InlineData(150, 25)]
	[InlineData(8, 30)]
	[InlineData(154, 30)]
	[InlineData(155, 40)]
	public void EachFoodSlotFeedsItsAmount(int food, int gain)
	{
		// Each row drags one unit of its slot onto Bou with the need at 0, so the need ends at
		// exactly that slot's amount. Slots 0 and 14, 28 and 42, 4 and 150, and 8 and 154 give the
		// same amounts in pairs.
		StartAtHome();
		Stock(food, 5);
		PlayerPrefs.SetInt("yemek_yuzde", 0);
		Run("press siradakiOda", "wait 0.1", "drag Yemek Bou");
		Assert.Equal(gain, Pref("yemek_yuzde"));
	}

	[Fact]
	public void BrowsingMovesBetweenStockedFoods()
	{
		StartAtHome();
		Stock(2, 2);
		Stock(40, 2);
		Stock(100, 2);
		// Next skips unstocked slots, going from 2 to 40 to 100. At the last stocked slot it stays
		// put, and previous stops at the first, so browsing does not wrap.
		Run("press siradakiOda", "wait 0.1", "press sonrakiyemek");
		Assert.Equal("yemek_40", SpriteOf("Yemek"));
		Run("press sonrakiyemek");
		Assert.Equal("yemek_100", SpriteOf("Yemek"));
		Run("press sonrakiyemek");
		Assert.Equal("yemek_100", SpriteOf("Yemek"));
		Run("press oncekiyemek", "press oncekiyemek", "press oncekiyemek");
		Assert.Equal("yemek_2", SpriteOf("Yemek"));
	}

	[Fact]
	public void EatingTheLastUnitMovesToTheNearestOtherFood()
	{
		StartAtHome();
		Stock(2, 2);
		Stock(40, 1);
		Run("press siradakiOda", "wait 0.1", "drag Yemek Bou", "wait 0.1");
		Assert.Equal(1, Pref("yemek2"));
		Assert.Equal("yemek_2", SpriteOf("Yemek"));
		// When slot 2 runs out, the display moves on to slot 40, the only slot still stocked.
		Run("drag Yemek Bou", "wait 0.1");
		Assert.Equal(0, Pref("yemek2"));
		Assert.Equal("yemek_40", SpriteOf("Yemek"));
		// Eating the last unit of the last stocked food hides the food and puts the no-food text
		// on the count label.
		Run("drag Yemek Bou", "wait 0.1");
		Assert.Equal(0, Pref("yemek40"));
		Assert.Null(Shown("Yemek"));
		Assert.Equal("Buy Food", TextOf("YemekAdedi"));
	}

	[Fact]
	public void WithNothingStockedNoFoodIsShown()
	{
		StartAtHome();
		Run("press siradakiOda", "wait 0.1");
		Assert.Null(Shown("Yemek"));
		Assert.Equal("Buy Food", TextOf("YemekAdedi"));
	}

	[Fact]
	public void FoodDroppedAwayFromBouIsNotEaten()
	{
		StartAtHome();
		Stock(2, 3);
		// A drop at screen point (900, 500), away from Bou, leaves the count at 3 and puts the
		// food back at its resting point.
		Run("press siradakiOda", "wait 0.1", "drag Yemek 900 500");
		Assert.Equal(3, Pref("yemek2"));
		Assert.Equal(new Vector3(0, -4, 0), Shown("Yemek").transform.position);
	}

	[Fact]
	public void SoapMakesFoamOnBouAndTheShowerWashesItAway()
	{
		StartAtHome();
		PlayerPrefs.SetInt("saglik_yuzde", 50);
		// Two forward presses reach the bathroom, where the soap Sabun is shown.
		Run("press siradakiOda", "press siradakiOda", "drag Sabun Bou");
		// Dragging the soap onto Bou spawns exactly three foam clones, all at a height of about
		// -0.36.
		List<GameObject> foam = Engine.SceneObjects.Where(o => o.name == "Kopuk(Clone)").ToList();
		Assert.Equal(3, foam.Count);
		Assert.All(foam, f => Assert.InRange(f.transform.position.y, -0.37f, -0.35f));
		// Each foam touches the two others: one point of health for each of the six touches.
		Assert.Equal(56, Pref("saglik_yuzde"));
		Assert.Equal(new Vector3(0, -4.31f, 0), Shown("Sabun").transform.position);
		// Holding the pointer on the shower head shows the water DusSuyu and starts the "dus"
		// sound on Ses.
		Hold(Shown("DusBasligi").transform.position, true);
		Assert.NotNull(Shown("DusSuyu"));
		Assert.Contains("dus", Shown("Ses").GetComponent<AudioSource>().Sounding().Select(c => c.name));
		Hold(new Vector3(0, 1.5f, 0), true, 3);
		// Assert.True(f == null) is used in place of Assert.Null because a destroyed Unity object
		// is still a live reference, and only the overloaded == reports it as null.
		Assert.All(foam, f => Assert.True(f == null));
		Hold(new Vector3(0, 1.5f, 0), false);
		Assert.Null(Shown("DusSuyu"));
		Assert.Empty(Shown("Ses").GetComponent<AudioSource>().Sounding());
		// On release, the water and sound stop and the shower head returns to its resting point.
		Assert.Equal(new Vector3(-2.51f, -4.31f, 0), Shown("DusBasligi").transform.position);
	}

	[Fact]
	public void SoapAwayFromBouMakesNoFoam()
	{
		StartAtHome();
		// A drop at screen point (900, 1700) misses Bou, so no foam clone is made.
		Run("press siradakiOda", "press siradakiOda", "drag Sabun 900 1700");
		Assert.DoesNotContain(Engine.SceneObjects, o => o.name == "Kopuk(Clone)");
	}

	[Fact]
	public void TheLampPutsBouToSleepAndEachHundredSecondsAddTwo()
	{
		StartAtHome();
		PlayerPrefs.SetInt("uyku_yuzde", 50);
		// Going back from room 0 wraps to the bedroom, where tapping the night lamp starts sleep.
		Run("press oncekiOda", "tap GeceLambasi");
		Assert.NotNull(Shown("UykuArka"));
		Assert.NotNull(Shown("UykuKapagi1"));
		Assert.True(Script<Animator>().GetBool("uyuyo"));
		Assert.Contains("horlama", Shown("HorlamaSesi").GetComponent<AudioSource>().Sounding().Select(c => c.name));
		// Sleep adds nothing before 100 seconds have passed and adds 2 just after, so 50 stays 50
		// at 99.9 seconds and becomes 52 at 100.1.
		Run("wait 99.9");
		Assert.Equal(50, Pref("uyku_yuzde"));
		Run("wait 0.2");
		Assert.Equal(52, Pref("uyku_yuzde"));
		// A second tap on the lamp wakes Bou: the sleep cover goes and the Animator flag uyuyo is
		// cleared.
		Run("tap GeceLambasi");
		Assert.Null(Shown("UykuArka"));
		Assert.False(Script<Animator>().GetBool("uyuyo"));
	}

	[Fact]
	public void LeavingTheBedroomWakesBou()
	{
		StartAtHome();
		// Moving back from the bedroom to the Lab while asleep must end sleep just as the lamp
		// does, and stop the snoring.
		Run("press oncekiOda", "tap GeceLambasi", "press oncekiOda");
		Assert.Equal("Lab", TextOf("OdaIsmi"));
		Assert.Null(Shown("UykuArka"));
		Assert.False(Script<MainMenu_Duzen>().Uyuyor);
		Assert.Empty(Shown("HorlamaSesi").GetComponent<AudioSource>().Sounding());
	}

	[Fact]
	public void BackClosesWhatIsOpenAndOtherwiseQuits()
	{
		StartAtHome();
		Run("press Oyun", "back");
		Assert.Null(Shown("OyunPaneli"));
		Assert.NotNull(Shown("Bou"));
		Run("press siradakiOda", "tap Buzdolabi", "back");
		Assert.Null(Shown("BuzdolabiArka"));
		Run("press Shop", "back");
		Assert.Null(Shown("MagazaPaneli"));
		// back closes one open thing at a time: the game panel, the fridge, then the shop panel.
		// Only with nothing open does it end the host.
		Assert.False(host.Over);
		Run("back");
		Assert.True(host.Over);
	}

	/// <summary>Start times and lengths, in seconds, of the times the object was shown.</summary>
	static List<float[]> Showings(string name, float seconds)
	{
		// Each entry is {start time, length}; for example, an object shown from 2.00 s to 2.20 s
		// gives {2.00, 0.20}.
		List<float[]> seen = new List<float[]>();
		float? since = null;
		// The loop runs enough frames to cover the given seconds; a showing still going when the
		// loop ends is not recorded.
		for (int i = 0; i < seconds / Engine.FrameTime; i++)
		{
			Engine.Step();
			bool on = Shown(name) != null;
			if (on && since == null) since = Time.time;
			if (!on && since != null) { seen.Add(new[] { since.Value, Time.time - since.Value }); since = null; }
		}
		return seen;
	}

	[Fact]
	public void TheClosedEyesShowBrieflyEveryTwoToFourSecondsAndOneToThreeAfterTheDiningRoom()
	{
		StartAtHome();
		// Over 30 seconds there must be at least 7 blinks, each shown 0.1 to 0.32 s, with starts 2
		// to 4 s apart; the extra 0.01 to 0.03 s allows for frame steps.
		List<float[]> blinks = Showings("GozKapagi1", 30);
		Assert.True(blinks.Count >= 7);
		Assert.All(blinks, b => Assert.InRange(b[1], 0.1f, 0.32f));
		for (int i = 1; i < blinks.Count; i++) Assert.InRange(blinks[i][0] - blinks[i - 1][0], 1.99f, 4.03f);
		// After moving to the dining room and letting 3 seconds settle, the blink gaps must fall
		// within 1 to 3 seconds.
		Run("press siradakiOda", "wait 3");
		blinks = Showings("GozKapagi1", 30);
		for (int i = 1; i < blinks.Count; i++) Assert.InRange(blinks[i][0] - blinks[i - 1][0], 0.99f, 3.03f);
		// The index in Select starts at 0 while b starts at the second blink, so each value is the
		// gap between neighbouring blinks. At least one gap under 2 shows the range really
		// changed.
		Assert.Contains(blinks.Skip(1).Select((b, i) => b[0] - blinks[i][0]), gap => gap < 2);
	}

	[Fact]
	public void ReturningInALaterHourThanTheAppLeftCostsNeeds()
	{
		StartAtHome();
		Run("leave");
		// leave stores the current hour under KapamaSaati.
		Assert.Equal(DateTime.Now.Hour, Pref("KapamaSaati"));
		PlayerPrefs.SetInt("KapamaSaati", DateTime.Now.Hour - 1);
		// Returning one hour later should show food, health and game at 50 and sleep at 100. show
		// prints each label's newline as \n, so the strings need an escaped backslash.
		string shown = Run("return", "show");
		foreach (string need in new[] { "food \\n% 50", "health \\n% 50", "game \\n% 50", "sleep \\n% 100" }) Assert.Contains(need, shown);
	}

	[Fact]
	public void ReturningInTheHourTheAppLeftChangesNothing()
	{
		StartAtHome();
		// The earlier hour is written before leave, which overwrites it with the current hour, so
		// the return falls in the same hour and every need stays at 100.
		PlayerPrefs.SetInt("KapamaSaati", DateTime.Now.Hour - 1);
		Run("wait 1", "leave", "return");
		Assert.Equal(new[] { 100, 100, 100, 100 }, new[] { Pref("uyku_yuzde"), Pref("oyun_yuzde"), Pref("saglik_yuzde"), Pref("yemek_yuzde") });
	}
}
