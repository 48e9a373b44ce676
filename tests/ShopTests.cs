/*
 * Tests the item shop and the food shop by driving the game through a scripted host. Each test
 * sets PlayerPrefs, loads or navigates to a scene, presses named buttons through Run, and then
 * reads back prefs, texts, colours and sprites. Item state is kept in keys "Shop0" to "Shop155",
 * which are 12 categories of 13 slots at key (category-1)*13+slot; a value of 0 means not owned, 1
 * means owned and 2 means in use. Food stock uses "yemek" keys with the same layout, and gold is
 * kept in "AnaPara".
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class ShopTests : GameTest
{
	/// <summary>
	/// Buy button names indexed by slot 0 to 12, parallel to Prices; the same names and prices
	/// apply in every category.
	/// </summary>
	static readonly string[] Buy = { "ilkShop", "ikiShop", "ucShop", "dortShop", "besShop", "altiShop", "yediShop", "sekizShop", "dokuzShop", "onShop", "onbirShop", "onikiShop", "onucShop" };
	static readonly int[] Prices = { 300, 300, 600, 650, 700, 800, 900, 1000, 1500, 2000, 2500, 3000, 5000 };
	/// <summary>
	/// Food buy buttons indexed by slot, parallel to FoodPrices.
	/// </summary>
	static readonly string[] BuyFood = { "BuyFirstFood", "BuySecondFood", "BuyThirdFood", "dortyemek", "besyemek", "altiyemek", "BuySeventhFood", "sekizyemek", "BuyNinthFood", "onyemek", "onbiryemek", "BuyTwelfthFood", "onucyemek" };
	static readonly int[] FoodPrices = { 3, 3, 6, 6, 10, 10, 10, 15, 30, 35, 50, 65, 99 };

	/// <summary>
	/// Colour of the Image on the named shown object, used to read the state of the buy (SatinAl)
	/// and use (Kullan) buttons.
	/// </summary>
	static Color ColourOf(string name) { return Shown(name).GetComponent<Image>().color; }

	[Fact]
	public void TheItemShopShowsTheCategorysPicturesNamesGoldAndButtons()
	{
		host.Start();
		Run("press Turkish");
		// Key 14 is (2-1)*13+1, so slot 1 of category 2 is owned, which row 1 shows below as a
		// green Kullan button.
		PlayerPrefs.SetInt("Shop14", 1);
		Run("press Shop_2");
		Assert.Equal("Shopping", Engine.SceneName);
		for (int s = 0; s < 13; s++)
		{
			Assert.Equal("kiyafet_" + s, Shown("Resim_" + s).GetComponent<Image>().sprite.name);
			Assert.Equal(Global.shopisimleri2[s], TextOf("Isim_" + s));
		}
		Assert.Equal("Kırmızı Kıyafet", TextOf("Isim_1"));
		Assert.Equal("100", TextOf("Altin"));
		Assert.Equal(new[] { Color.black, Color.black }, new[] { ColourOf("SatinAl_0"), ColourOf("Kullan_0") });
		Assert.Equal(new[] { Color.black, Color.green }, new[] { ColourOf("SatinAl_1"), ColourOf("Kullan_1") });
		Assert.Equal(new[] { Color.green, Color.black }, new[] { ColourOf("SatinAl_2"), ColourOf("Kullan_2") });
	}

	[Fact]
	public void BuyingTakesThePriceAndOwnsTheItemOnlyWithEnoughGold()
	{
		StartAtHome();
		PlayerPrefs.SetInt("AnaPara", 999);
		// Shop_4 opens category 4, whose first key is 39. ucShop (slot 2, price 600) leaves
		// 999-600=399 gold, so dortShop at 650 is refused and Shop42 stays 0.
		Run("press Shop_4", "press ucShop", "press dortShop");
		Assert.Equal(new[] { 399, 1, 0 }, new[] { Pref("AnaPara"), Pref("Shop41"), Pref("Shop42") });
		Assert.Equal(Color.green, ColourOf("Kullan_2"));
		// ikiShop costs 300 and leaves 99 gold; the repeat press and ucShop hit items already
		// owned, so they charge nothing.
		Run("press ikiShop", "press ikiShop", "press ucShop");
		Assert.Equal(new[] { 99, 1, 1 }, new[] { Pref("AnaPara"), Pref("Shop40"), Pref("Shop41") });
		// With 99 gold, slot 0 of category 4 is expected to read 2 and the gold is unchanged.
		Run("press ilkShop");
		Assert.Equal(new[] { 99, 2 }, new[] { Pref("AnaPara"), Pref("Shop39") });
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 2)]
	[InlineData(2, 3)]
	[InlineData(3, 4)]
	[InlineData(4, 5)]
	[InlineData(5, 6)]
	[InlineData(6, 7)]
	[InlineData(7, 8)]
	[InlineData(8, 9)]
	[InlineData(9, 10)]
	[InlineData(10, 11)]
	[InlineData(11, 12)]
	[InlineData(12, 12)]
	public void EachItemCostsItsPriceAtLeastAndOwnsTheSlotsKey(int slot, int category)
	{
		StartAtHome();
		PlayerPrefs.SetInt("Shop", category);
		Engine.LoadScene(2);
		// For example, slot 5 of category 6 gives key 5*13+5=70, and row (12,12) gives key 155,
		// the last one.
		int key = (category - 1) * 13 + slot;
		PlayerPrefs.SetInt("Shop" + key, 0);
		// One gold short of the price must be refused with nothing spent.
		PlayerPrefs.SetInt("AnaPara", Prices[slot] - 1);
		Run("wait 0.02", "press " + Buy[slot]);
		Assert.Equal(new[] { Prices[slot] - 1, 0 }, new[] { Pref("AnaPara"), Pref("Shop" + key) });
		PlayerPrefs.SetInt("AnaPara", Prices[slot]);
		Run("press " + Buy[slot]);
		Assert.Equal(new[] { 0, 1 }, new[] { Pref("AnaPara"), Pref("Shop" + key) });
		// The purchase must set no other key among all 156 to owned.
		Assert.Equal(1, Enumerable.Range(0, 156).Count(k => Pref("Shop" + k) == 1));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(5)]
	[InlineData(12)]
	public void UsingAnItemMakesItTheOneActiveItemOfItsCategory(int category)
	{
		StartAtHome();
		// Every slot of the category is owned and slot 0 is in use. The same position in the
		// neighbouring category (the previous one for category 12) is also set in use, to prove
		// that applying an item stays inside its category.
		int first = (category - 1) * 13;
		for (int s = 0; s < 13; s++) PlayerPrefs.SetInt("Shop" + (first + s), 1);
		PlayerPrefs.SetInt("Shop" + first, 2);
		PlayerPrefs.SetInt("Shop" + (first + 13 < 156 ? first + 13 : first - 13), 2);
		PlayerPrefs.SetInt("Shop", category);
		Engine.LoadScene(2);
		Run("wait 0.02");
		for (int s = 12; s >= 0; s--)
		{
			// ApplyShopSlot buttons are numbered from one, so button s+1 applies slot s.
			Run("press ApplyShopSlot" + (s + 1));
			Assert.Equal(new[] { s }, Enumerable.Range(0, 13).Where(k => Pref("Shop" + (first + k)) == 2));
			Assert.Equal(12, Enumerable.Range(0, 13).Count(k => Pref("Shop" + (first + k)) == 1));
		}
		Assert.Equal(2, Pref("Shop" + (first + 13 < 156 ? first + 13 : first - 13)));
		// Applying an unowned slot must leave it at 0.
		PlayerPrefs.SetInt("Shop" + (first + 4), 0);
		Run("wait 0.02", "press ApplyShopSlot5");
		Assert.Equal(0, Pref("Shop" + (first + 4)));
	}

	[Fact]
	public void UsedItemsShowInTheHome()
	{
		StartAtHome();
		// Slot chosen for each of categories 1 to 6. Each one is marked owned, then applied, and
		// the scene is left.
		int[] slots = { 5, 3, 7, 2, 9, 11 };
		for (int c = 1; c <= 6; c++)
		{
			PlayerPrefs.SetInt("Shop" + ((c - 1) * 13 + slots[c - 1]), 1);
			Run("press Shop_" + c, "wait 0.02", "press ApplyShopSlot" + (slots[c - 1] + 1), "press Geri");
		}
		Assert.Equal("GameSelectMenu", Engine.SceneName);
		// Category 1 shows on Bou and category 2 on Kiyafet; categories 3 and 4 are in the
		// previous room, and 5 and 6 are two rooms further back.
		Assert.Equal("anaboya_5", SpriteOf("Bou"));
		Assert.Equal("kiyafet_3", SpriteOf("Kiyafet"));
		Run("press oncekiOda");
		Assert.Equal("yatak_7", SpriteOf("Yatak"));
		Assert.Equal("lamba_2", SpriteOf("GeceLambasi"));
		Run("press oncekiOda", "press oncekiOda");
		Assert.Equal("sabun_9", SpriteOf("Sabun"));
		Assert.Equal("dus_11", SpriteOf("DusBasligi"));
		Run("press Shop_2", "wait 0.02", "press ApplyShopSlot1", "press Geri");
		Assert.Null(Shown("Kiyafet"));
	}

	[Fact]
	public void TheFoodShopSellsIntoTheFridgeThatTheDiningRoomOffers()
	{
		StartAtHome();
		// Fridge button 3 opens category 3 of the food shop, whose keys are 26 to 38, hence
		// sprites yemek_26 to yemek_38.
		Run("press siradakiOda", "tap Buzdolabi", "press Buzdolabi_3");
		Assert.Equal("Yemekler", Engine.SceneName);
		for (int s = 0; s < 13; s++)
		{
			Assert.Equal("yemek_" + (26 + s), Shown("Resim_" + s).GetComponent<Image>().sprite.name);
			Assert.Equal(Global.yemekisimleri3[s], TextOf("Isim_" + s));
		}
		// BuyThirdFood (slot 2, price 6) stocks yemek28 and leaves 100-6=94 gold; onucyemek at 99
		// is then refused.
		Run("press BuyThirdFood", "press onucyemek");
		Assert.Equal(new[] { 1, 0, 94 }, new[] { Pref("yemek28"), Pref("yemek38"), Pref("AnaPara") });
		Assert.Equal("94", TextOf("Altin"));
		Run("press Geri", "press siradakiOda", "wait 0.1");
		Assert.Equal("yemek_28", SpriteOf("Yemek"));
		Assert.Equal("1 Adet Var", TextOf("YemekAdedi"));
	}

	[Theory]
	[InlineData(0, 2)]
	[InlineData(1, 12)]
	[InlineData(2, 3)]
	[InlineData(3, 4)]
	[InlineData(4, 5)]
	[InlineData(5, 6)]
	[InlineData(6, 7)]
	[InlineData(7, 8)]
	[InlineData(8, 9)]
	[InlineData(9, 10)]
	[InlineData(10, 11)]
	[InlineData(11, 1)]
	[InlineData(12, 12)]
	public void EachFoodCostsItsPriceAtLeastAndStocksTheSlotsKey(int slot, int category)
	{
		StartAtHome();
		PlayerPrefs.SetInt("Yemek", category);
		Engine.LoadScene(3);
		// For example, row (11,1) gives key 11 and row (0,2) gives key 13.
		int key = (category - 1) * 13 + slot;
		PlayerPrefs.SetInt("AnaPara", FoodPrices[slot] - 1);
		Run("press " + BuyFood[slot]);
		Assert.Equal(new[] { FoodPrices[slot] - 1, 0 }, new[] { Pref("AnaPara"), Pref("yemek" + key) });
		// Twice the price buys exactly two, one unit per press, and leaves 0 gold.
		PlayerPrefs.SetInt("AnaPara", FoodPrices[slot] * 2);
		Run("press " + BuyFood[slot], "press " + BuyFood[slot]);
		Assert.Equal(new[] { 0, 2 }, new[] { Pref("AnaPara"), Pref("yemek" + key) });
		Assert.Equal(1, Enumerable.Range(0, 156).Count(k => Pref("yemek" + k) > 0));
	}

	[Fact]
	public void InEnglishEveryItemCategoryHasItsThirteenNames()
	{
		StartAtHome();
		for (int c = 1; c <= 12; c++)
		{
			PlayerPrefs.SetInt("Shop", c);
			Engine.LoadScene(2);
			Run("wait 0.02");
			for (int s = 0; s < 13; s++) Assert.False(string.IsNullOrEmpty(TextOf("Isim_" + s)), "category " + c + " slot " + s);
		}
		// Items at index 11 and 12 of category 6's English names.
		Assert.Equal(new[] { "Turnip", "Radish" }, Global.shopisimleri6.Skip(11));
		// Same contents, but the arrays must be distinct instances.
		Assert.Equal(Global.yemekisimleri9, Global.shopisimleri9);
		Assert.NotSame(Global.yemekisimleri9, Global.shopisimleri9);
	}
}
