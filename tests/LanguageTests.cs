using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LanguageTests : GameTest
{
	[Fact]
	public void TurkishAndEnglishStoreTheirCountryAndOpenTheHome()
	{
		host.Start();
		Assert.Equal("Language", Engine.SceneName);
		Run("press Turkish");
		Assert.Equal(90, Pref("Ulke"));
		Assert.Equal("GameSelectMenu", Engine.SceneName);
		Engine.LoadScene(0);
		Assert.Equal("GameSelectMenu", Run("wait 0.02") == "" ? Engine.SceneName : null);
		PlayerPrefs.SetInt("OyunAcildi", 0);
		Engine.LoadScene(0);
		Run("press English");
		Assert.Equal(1, Pref("Ulke"));
		Assert.Equal("GameSelectMenu", Engine.SceneName);
	}
}
