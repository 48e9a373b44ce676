/*
 * Covers the Language scene: the value each language button stores under Ulke, skipping the scene
 * when OyunAcildi is saved, and when the canvas is scaled for the screen height.
 */
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class LanguageTests : GameTest
{
	[Fact]
	public void TurkishStoresNinetyAndOpensTheHome()
	{
		host.Start();
		Assert.Equal("Language", Engine.SceneName);
		Run("press Turkish");
		// Turkish stores 90 and English stores 1; both then open the home.
		Assert.Equal(90, Pref("Ulke"));
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	[Fact]
	public void EnglishStoresOne()
	{
		host.Start();
		Run("press English");
		Assert.Equal(1, Pref("Ulke"));
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	[Fact]
	public void ASavedOyunAcildiSkipsTheScreen()
	{
		PlayerPrefs.SetInt("OyunAcildi", 1);
		host.Start();
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}

	[Fact]
	public void OnlyAScreenTallerThanAThousandPixelsScalesTheCanvas()
	{
		// The screen size is set before the start so the first scaling sees a height of 1000,
		// which is not above the limit, so the scale stays at 1.
		Run("screen 600 1000");
		host.Start();
		Assert.Equal(1f, Script<CanvasScaler>().scaleFactor);
		// One pixel more, 1001, gives a scale of 2.4 once a frame has run.
		Run("screen 600 1001", "wait 0.02");
		Assert.Equal(2.4f, Script<CanvasScaler>().scaleFactor);
	}
}
