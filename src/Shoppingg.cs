/*
 * Runs a thirteen-slot item shop over twelve categories and keeps all of its state in PlayerPrefs.
 * The integer "AnaPara" is the coin balance, "Shop" selects the category (1 to 12), and "Shop"+n
 * is one item's state, where n = (category-1)*13 + slot, giving keys Shop0 to Shop155. A stored 0
 * means not bought, and so does a missing key, which GetInt reads as 0. A stored 1 means bought
 * but not applied, and 2 means applied. Start fills the slot images and captions once, and Update
 * recolors the buy_b and get_b buttons every frame from the stored states. The buy handlers and
 * ApplyShopSlot handlers act only while their button is Color.green, so the colors Update writes
 * decide which clicks take effect.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Shoppingg : MonoBehaviour
{
	/// <summary>
	/// Update resizes this rect at the end of every frame to the current screen width and height in
	/// pixels. It therefore follows resolution or orientation changes while the scene is open.
	/// </summary>
	public RectTransform MainScreen;
	/// <summary>
	/// Image components for the thirteen visible slots. Start writes indexes 0 to 12, so this array
	/// needs at least 13 entries or Start throws IndexOutOfRangeException.
	/// </summary>
	public Image[] shop_img;
	/// <summary>
	/// Caption per slot, which Start fills from the name array of the current category. Like
	/// shop_img, it is indexed 0 to 12 and needs at least 13 entries.
	/// </summary>
	public Text[] shop_txt;
	public Canvas[] shop_cnvs;
	/// <summary>
	/// These 13-entry arrays are only the initial values. Start replaces every shopisimleriN field
	/// with a reference to Global's array of the same name, so from then on both names point to the
	/// same array object and a change through either is visible through the other. The array
	/// numbered k holds the captions shown when "Shop" is k.
	/// </summary>
	public string[] shopisimleri1 = new string[13];
	public string[] shopisimleri2 = new string[13];
	public string[] shopisimleri3 = new string[13];
	public string[] shopisimleri4 = new string[13];
	public string[] shopisimleri5 = new string[13];
	public string[] shopisimleri6 = new string[13];
	public string[] shopisimleri7 = new string[13];
	public string[] shopisimleri8 = new string[13];
	public string[] shopisimleri9 = new string[13];
	public string[] shopisimleri10 = new string[13];
	public string[] shopisimleri11 = new string[13];
	public string[] shopisimleri12 = new string[13];
	/// <summary>
	/// Sprites for category 1's slots. Unlike the name arrays, the sprite arrays are never
	/// reassigned here and keep whatever was set on the component. Start reads indexes 0 to 12 from
	/// whichever array matches the current category, so that array needs 13 entries.
	/// </summary>
	public Sprite[] shopresimleri1;
	public Sprite[] shopresimleri2;
	public Sprite[] shopresimleri3;
	public Sprite[] shopresimleri4;
	public Sprite[] shopresimleri5;
	public Sprite[] shopresimleri6;
	public Sprite[] shopresimleri7;
	public Sprite[] shopresimleri8;
	public Sprite[] shopresimleri9;
	public Sprite[] shopresimleri10;
	public Sprite[] shopresimleri11;
	public Sprite[] shopresimleri12;
	/// <summary>
	/// Buy button images, one per slot. Update paints an entry green when its item's stored state
	/// is 0 and black when it is 1 or 2. The buy handlers test for green before charging, so a
	/// black buy button stops an item from being bought twice.
	/// </summary>
	public Image[] buy_b;
	/// <summary>
	/// Apply button images, one per slot. Update paints an entry green only when the item's state
	/// is 1, bought but not applied. The ApplyShopSlot handlers do nothing unless their entry is
	/// green, so an item must be bought and not yet applied before it can be applied.
	/// </summary>
	public Image[] get_b;
	/// <summary>
	/// Shared loop counter used by Start, Update and the ApplyShopSlot methods. It carries no
	/// meaning between calls. After a loop it is left at that loop's end bound, for example 13
	/// after Update or 156 after a category-12 apply.
	/// </summary>
	public int CurrentIndex;
	public int SelectedIndex;
	/// <summary>
	/// Update sets this scaler's factor to 2.4 once the screen height exceeds 1000 pixels. Nothing
	/// in this class sets the factor back for smaller heights.
	/// </summary>
	public CanvasScaler canvas_scaler;
	/// <summary>
	/// Text showing the coin balance from "AnaPara". Update rewrites it every frame, so purchases
	/// show up on the next frame with no extra refresh call.
	/// </summary>
	public Text altinsayisi;
	
	/// <summary>
	/// Buy handler for slot 0, priced at 300. It proceeds only if buy_b[0] is green (stored state 0
	/// on the last Update) and the balance is above 299, that is, at least 300. If either test
	/// fails it returns with no change and no message. Example: 450 coins in category 4 leaves 150
	/// coins and sets Shop39 to 1, because (4-1)*13+0 = 39.
	/// </summary>
	public void ilkShop()
	{
		// The button color is the only check against buying an item already owned. Green appears
		// on buy_b[0] only for state 0, so this test depends on Update having painted the buttons
		// for the current category.
		if(buy_b[0].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 299)
			{
				// Deducts the 300-coin price by reading and rewriting the stored balance.
				// altinsayisi shows the new figure on the next Update.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-300);
				// These branches map the current category to the key of its slot 0, which is the
				// category's base (category-1)*13: 1 gives Shop0, 2 gives Shop13, up to 12 giving
				// Shop143. Writing 1 marks the item bought but not applied. On the next frame
				// Update turns get_b[0] green and buy_b[0] black.
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop0",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop13",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop26",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop39",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop52",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop65",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop78",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop91",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop104",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop117",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop130",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop143",1);
			}
		
	}
	/// <summary>
	/// Buy handler for slot 1, also priced at 300, tested as balance above 299. Its keys are
	/// (category-1)*13+1, so Shop1, Shop14 and so on up to Shop144. For category 6 that is 5*13+1 =
	/// 66.
	/// </summary>
	public void ikiShop()
	{
		// Same gate as the other buy handlers: the slot's buy button must be green, which Update
		// sets only while the stored state is 0.
		if(buy_b[1].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 299)
			{
				// Charges 300. Example: a balance of 300 passes the test (300 > 299) and drops to
				// 0.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-300);
				// Writes state 1 to slot 1's key in the current category. The next Update then
				// enables its apply button.
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop1",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop14",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop27",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop40",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop53",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop66",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop79",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop92",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop105",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop118",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop131",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop144",1);
			}
		
	}
	/// <summary>
	/// Leaves the shop by loading the scene named GameSelectMenu through Application.LoadLevel. It
	/// writes nothing to PlayerPrefs, so the shop state is whatever the handlers have already
	/// stored.
	/// </summary>
	public void Geri()
	{
		Application.LoadLevel("GameSelectMenu");
	}
	/// <summary>
	/// Slot 2 costs 600, so the balance must be above 599. Example: with exactly 600 coins in
	/// category 2, the test 600 &gt; 599 passes, the balance drops to 0 and Shop15 (13+2) becomes
	/// 1. With 599 coins nothing changes.
	/// </summary>
	public void ucShop()
	{
		// The buy button must be green, meaning the stored state was 0 when Update last ran.
		if(buy_b[2].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 599)
			{
				// Takes 600 coins from the stored balance.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-600);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop2",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop15",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop28",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop41",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop54",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop67",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop80",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop93",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop106",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop119",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop132",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop145",1);
			}
		
	}
	/// <summary>
	/// Slot 3 costs 650, so the balance must be above 649. Keys are the category base plus 3. For
	/// category 8 that is 7*13+3 = 94, which matches the Shop94 branch below.
	/// </summary>
	public void dortShop()
	{
		if(buy_b[3].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 649)
			{
				// Takes 650 coins. Example: 1000 coins becomes 350.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-650);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop3",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop16",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop29",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop42",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop55",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop68",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop81",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop94",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop107",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop120",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop133",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop146",1);
			}
		
	}
	/// <summary>
	/// Slot 4 costs 700, so the balance must be above 699. Example: 750 coins in category 3 leaves
	/// 50 and sets Shop30 (26+4) to 1. Update then shows slot 4's apply button in green and its buy
	/// button in black.
	/// </summary>
	public void besShop()
	{
		if(buy_b[4].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 699)
			{
				// Takes 700 coins from the stored balance.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-700);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop4",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop17",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop30",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop43",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop56",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop69",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop82",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop95",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop108",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop121",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop134",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop147",1);
			}
		
	}
	/// <summary>
	/// Slot 5 costs 800, so the balance must be above 799. Keys are base plus 5. For category 10
	/// that is 9*13+5 = 122, the Shop122 branch.
	/// </summary>
	public void altiShop()
	{
		if(buy_b[5].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 799)
			{
				// Takes 800 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-800);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop5",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop18",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop31",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop44",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop57",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop70",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop83",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop96",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop109",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop122",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop135",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop148",1);
			}
		
	}
	/// <summary>
	/// Slot 6 costs 900, so the balance must be above 899. Example: category 12 has base 143, so
	/// this writes Shop149. A balance of 2000 becomes 1100.
	/// </summary>
	public void yediShop()
	{
		if(buy_b[6].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 899)
			{
				// Takes 900 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-900);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop6",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop19",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop32",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop45",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop58",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop71",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop84",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop97",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop110",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop123",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop136",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop149",1);

			}
		
	}
	/// <summary>
	/// Slot 7 costs 1000, so the balance must be above 999. For category 5 the key is 52+7 = 59.
	/// </summary>
	public void sekizShop()
	{
		if(buy_b[7].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 999)
			{
				// Takes 1000 coins. Example: 1000 becomes 0, since 1000 > 999 passes.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-1000);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop7",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop20",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop33",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop46",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop59",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop72",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop85",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop98",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop111",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop124",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop137",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop150",1);

			}
		
	}
	/// <summary>
	/// Slot 8 costs 1500, so the balance must be above 1499. For category 9 the key is 104+8 = 112.
	/// A balance of 1499 is refused and 1500 is accepted.
	/// </summary>
	public void dokuzShop()
	{
		if(buy_b[8].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 1499)
			{
				// Takes 1500 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-1500);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop8",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop21",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop34",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop47",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop60",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop73",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop86",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop99",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop112",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop125",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop138",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop151",1);
			}
		
	}
	/// <summary>
	/// Slot 9 costs 2000, so the balance must be above 1999. In category 8 the key is 91+9 = 100,
	/// the first three-digit key reached by slot 9.
	/// </summary>
	public void onShop()
	{
		if(buy_b[9].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 1999)
			{
				// Takes 2000 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-2000);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop9",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop22",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop35",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop48",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop61",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop74",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop87",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop100",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop113",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop126",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop139",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop152",1);
			}
		
	}
	/// <summary>
	/// Slot 10 costs 2500, so the balance must be above 2499. In category 11 the key is 130+10 =
	/// 140.
	/// </summary>
	public void onbirShop()
	{
		if(buy_b[10].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 2499)
			{
				// Takes 2500 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-2500);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop10",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop23",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop36",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop49",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop62",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop75",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop88",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop101",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop114",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop127",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop140",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop153",1);
			}
		
	}
	/// <summary>
	/// Slot 11 costs 3000, so the balance must be above 2999. In category 7 the key is 78+11 = 89.
	/// </summary>
	public void onikiShop()
	{
		if(buy_b[11].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 2999)
			{
				// Takes 3000 coins.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-3000);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop11",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop24",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop37",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop50",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop63",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop76",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop89",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop102",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop115",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop128",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop141",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop154",1);
			}
		
	}
	/// <summary>
	/// Slot 12 costs 5000, so the balance must be above 4999. This is the last key of each category
	/// block, base plus 12, so category 12 writes Shop155, the highest key any handler uses.
	/// </summary>
	public void onucShop()
	{
		if(buy_b[12].color == Color.green)
			if(PlayerPrefs.GetInt("AnaPara") > 4999)
			{
				// Takes 5000 coins. Example: 5200 becomes 200.
				PlayerPrefs.SetInt("AnaPara",PlayerPrefs.GetInt("AnaPara")-5000);
				if(PlayerPrefs.GetInt("Shop")==1)PlayerPrefs.SetInt("Shop12",1);
				else if(PlayerPrefs.GetInt("Shop")==2)PlayerPrefs.SetInt("Shop25",1);
				else if(PlayerPrefs.GetInt("Shop")==3)PlayerPrefs.SetInt("Shop38",1);
				else if(PlayerPrefs.GetInt("Shop")==4)PlayerPrefs.SetInt("Shop51",1);
				else if(PlayerPrefs.GetInt("Shop")==5)PlayerPrefs.SetInt("Shop64",1);
				else if(PlayerPrefs.GetInt("Shop")==6)PlayerPrefs.SetInt("Shop77",1);
				else if(PlayerPrefs.GetInt("Shop")==7)PlayerPrefs.SetInt("Shop90",1);
				else if(PlayerPrefs.GetInt("Shop")==8)PlayerPrefs.SetInt("Shop103",1);
				else if(PlayerPrefs.GetInt("Shop")==9)PlayerPrefs.SetInt("Shop116",1);
				else if(PlayerPrefs.GetInt("Shop")==10)PlayerPrefs.SetInt("Shop129",1);
				else if(PlayerPrefs.GetInt("Shop")==11)PlayerPrefs.SetInt("Shop142",1);
				else if(PlayerPrefs.GetInt("Shop")==12)PlayerPrefs.SetInt("Shop155",1);
			}
		
	}
	/// <summary>
	/// Applies slot 0's item in the current category by setting its state to 2. It then demotes any
	/// other item in the same block still at 2 back to 1. As long as items reach 2 only through
	/// these handlers, a category has at most one applied item. It acts only when get_b[0] is
	/// green, meaning the item was at state 1 on the last Update.
	/// </summary>
	public void ApplyShopSlot1()
	{
		// Green is painted only for state 1. An unbought (0) or already applied (2) item therefore
		// leaves the click with no effect.
		if(get_b[0].color == Color.green)
		{	
			
			// Category 1 uses base 0, so slot 0's key is Shop0.
			if(PlayerPrefs.GetInt("Shop")==1)
			{
				// The chosen item is marked first. The loop below cannot undo this because it
				// starts one key past Shop0.
				PlayerPrefs.SetInt("Shop0",2);
				// Starts at 1 rather than 0, so Shop0 is excluded by the range instead of by an
				// inequality test as in the other apply methods. It covers Shop1 to Shop12. Items
				// at 0 or 1 are left alone, so unbought items stay unbought.
				for(CurrentIndex=1;CurrentIndex<13;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
				
				
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop13",2);
				// Category 2: Shop13 was just set, so this covers 14 to 25, the other twelve keys
				// of the block 13..25.
				for(CurrentIndex=14;CurrentIndex<26;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop26",2);
				// Category 3: block 26..38, with 26 set above and 27 to 38 checked.
				for(CurrentIndex=27;CurrentIndex<39;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop39",2);
				// Category 4: block 39..51, with 40 to 51 checked.
				for(CurrentIndex=40;CurrentIndex<52;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop52",2);
				// Category 5: block 52..64, with 53 to 64 checked.
				for(CurrentIndex=53;CurrentIndex<65;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop65",2);
				// Category 6: block 65..77, with 66 to 77 checked.
				for(CurrentIndex=66;CurrentIndex<78;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop78",2);
				// Category 7: block 78..90, with 79 to 90 checked.
				for(CurrentIndex=79;CurrentIndex<91;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop91",2);
				// Category 8: block 91..103, with 92 to 103 checked.
				for(CurrentIndex=92;CurrentIndex<104;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop104",2);
				// Category 9: block 104..116, with 105 to 116 checked.
				for(CurrentIndex=105;CurrentIndex<117;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop117",2);
				// Category 10: block 117..129, with 118 to 129 checked.
				for(CurrentIndex=118;CurrentIndex<130;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop130",2);
				// Category 11: block 130..142, with 131 to 142 checked.
				for(CurrentIndex=131;CurrentIndex<143;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop143",2);
				// Category 12: block 143..155, with 144 to 155 checked. The bound 156 is one past
				// the last key of the last category.
				for(CurrentIndex=144;CurrentIndex<156;CurrentIndex++)
					if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
						PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
		
	}
	/// <summary>
	/// Applies slot 1's item in the current category. It follows the same rule as ApplyShopSlot1,
	/// but its demotion loop spans the whole 13-key block and skips the chosen key with an
	/// inequality. Example: in category 1 it sets Shop1 to 2, then checks Shop0 and Shop2 to Shop12
	/// and turns any 2 among them into 1.
	/// </summary>
	public void ApplyShopSlot2()
	{
		 // Requires slot 1's apply button to be green, meaning the item was at state 1.
		 if(get_b[1].color == Color.green)
		{
		 	// Category 1: base 0, so the chosen key is Shop1.
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop1",2);
				// Without the CurrentIndex!=1 test, this loop would find Shop1 at 2 (just written)
				// and set it back to 1, undoing the apply. The skip must name the same key as the
				// SetInt above it.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=1)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop14",2);
				// Category 2: the block is 13..25 and the skipped key is 14 = 13+1.
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=14)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop27",2);
				// Category 3: block 26..38, skipping 27.
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=27)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop40",2);
				// Category 4: block 39..51, skipping 40.
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=40)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop53",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=53)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop66",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=66)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop79",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=79)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop92",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=92)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop105",2);
				// Category 9: block 104..116, skipping 105.
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=105)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop118",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=118)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop131",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=131)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop144",2);
				// Category 12: block 143..155, skipping 144.
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=144)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 2's item. Example: in category 4, suppose Shop40 is applied (2) and Shop41 is
	/// bought (1). This handler sets Shop41 to 2, then the loop over 39..51 finds Shop40 at 2 and
	/// sets it to 1. On the next frame get_b[1] is green again and get_b[2] is black.
	/// </summary>
	public void ApplyShopSlot3()
	{
		// Acts only when slot 2's apply button is green.
		if(get_b[2].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop2",2);
				// Category 1 block 0..12. The skip at 2 protects the key written just above.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=2)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop15",2);
				// Category 2: block 13..25, skipping 15.
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=15)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop28",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=28)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop41",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=41)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop54",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=54)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop67",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=67)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop80",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=80)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop93",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=93)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop106",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=106)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop119",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=119)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop132",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=132)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop145",2);
				// Category 12: block 143..155, skipping 145 = 143+2.
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=145)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 3's item: state 2 for base+3 and a demotion of any other 2 in the block.
	/// Example: in category 6 the chosen key is Shop68, and the loop checks Shop65 to Shop77 except
	/// Shop68.
	/// </summary>
	public void ApplyShopSlot4()
	{
		// Acts only when slot 3's apply button is green.
		if(get_b[3].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop3",2);
				// Category 1 block 0..12, skipping 3.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=3)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop16",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=16)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop29",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=29)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop42",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=42)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop55",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=55)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop68",2);
				// Category 6: block 65..77, skipping 68.
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=68)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop81",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=81)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop94",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=94)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop107",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=107)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop120",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=120)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop133",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=133)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop146",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=146)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 4's item. Example: in category 3, after slot 4 was bought for 700 (Shop30 = 1),
	/// this sets Shop30 to 2 and demotes whichever of Shop26 to Shop38 other than Shop30 was at 2.
	/// </summary>
	public void ApplyShopSlot5()
	{
		// Acts only when slot 4's apply button is green.
		if(get_b[4].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop4",2);
				// Category 1 block 0..12, skipping 4.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=4)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop17",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=17)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop30",2);
				// Category 3: block 26..38, skipping 30.
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=30)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop43",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=43)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop56",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=56)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop69",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=69)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop82",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=82)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop95",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=95)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop108",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=108)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop121",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=121)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop134",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=134)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop147",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=147)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 5's item, keyed base+5. Example: in category 10, base 117 gives Shop122, and
	/// the loop walks 117 to 129 without touching 122.
	/// </summary>
	public void ApplyShopSlot6()
	{
		// Acts only when slot 5's apply button is green.
		if(get_b[5].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop5",2);
				// Category 1 block 0..12, skipping 5.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=5)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop18",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=18)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop31",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=31)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop44",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=44)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop57",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=57)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop70",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=70)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop83",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=83)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop96",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=96)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop109",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=109)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop122",2);
				// Category 10: block 117..129, skipping 122.
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=122)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop135",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=135)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop148",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=148)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 6's item, keyed base+6. Example: in category 12 that is Shop149, and keys 143
	/// to 155 other than 149 are checked for a 2.
	/// </summary>
	public void ApplyShopSlot7()
	{
		// Acts only when slot 6's apply button is green.
		if(get_b[6].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop6",2);
				// Category 1 block 0..12, skipping 6.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=6)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop19",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=19)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop32",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=32)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop45",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=45)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop58",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=58)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop71",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=71)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop84",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=84)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop97",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=97)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop110",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=110)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop123",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=123)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop136",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=136)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop149",2);
				// Category 12: block 143..155, skipping 149.
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=149)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 7's item, keyed base+7. Example: in category 5 that is Shop59, within block
	/// 52..64.
	/// </summary>
	public void ApplyShopSlot8()
	{
		// Acts only when slot 7's apply button is green.
		if(get_b[7].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop7",2);
				// Category 1 block 0..12, skipping 7.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=7)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop20",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=20)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop33",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=33)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop46",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=46)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop59",2);
				// Category 5: block 52..64, skipping 59.
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=59)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop72",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=72)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop85",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=85)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop98",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=98)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop111",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=111)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop124",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=124)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop137",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=137)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop150",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=150)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 8's item, keyed base+8. Example: in category 9 that is Shop112, within block
	/// 104..116.
	/// </summary>
	public void ApplyShopSlot9()
	{
		// Acts only when slot 8's apply button is green.
		if(get_b[8].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop8",2);
				// Category 1 block 0..12, skipping 8.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=8)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop21",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=21)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop34",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=34)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop47",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=47)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop60",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=60)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop73",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=73)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop86",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=86)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop99",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=99)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop112",2);
				// Category 9: block 104..116, skipping 112.
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=112)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop125",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=125)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop138",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=138)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop151",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=151)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 9's item, keyed base+9. Example: in category 8 that is Shop100, within block
	/// 91..103.
	/// </summary>
	public void ApplyShopSlot10()
	{
		// Acts only when slot 9's apply button is green.
		if(get_b[9].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop9",2);
				// Category 1 block 0..12, skipping 9.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=9)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop22",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=22)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop35",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=35)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop48",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=48)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop61",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=61)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop74",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=74)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop87",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=87)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop100",2);
				// Category 8: block 91..103, skipping 100.
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=100)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop113",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=113)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop126",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=126)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop139",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=139)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop152",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=152)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 10's item, keyed base+10. Example: in category 11 that is Shop140, within block
	/// 130..142.
	/// </summary>
	public void ApplyShopSlot11()
	{
		// Acts only when slot 10's apply button is green.
		if(get_b[10].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop10",2);
				// Category 1 block 0..12, skipping 10.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=10)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop23",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=23)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop36",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=36)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop49",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=49)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop62",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=62)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop75",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=75)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop88",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=88)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop101",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=101)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop114",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=114)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop127",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=127)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop140",2);
				// Category 11: block 130..142, skipping 140.
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=140)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop153",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=153)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 11's item, keyed base+11. Example: in category 7 that is Shop89, within block
	/// 78..90.
	/// </summary>
	public void ApplyShopSlot12()
	{
		// Acts only when slot 11's apply button is green.
		if(get_b[11].color == Color.green)
		{
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop11",2);
				// Category 1 block 0..12, skipping 11.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=11)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop24",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=24)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop37",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=37)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop50",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=50)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop63",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=63)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop76",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=76)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop89",2);
				// Category 7: block 78..90, skipping 89.
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=89)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop102",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=102)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop115",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=115)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop128",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=128)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop141",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=141)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop154",2);
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=154)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
		}
	
	}
	/// <summary>
	/// Applies slot 12's item, the last key of its block (base+12). Example: in category 12 it
	/// writes Shop155, the highest key, and checks 143 to 154 for a previous 2.
	/// </summary>
	public void ApplyShopSlot13()
	{
		// Acts only when slot 12's apply button is green.
		if(get_b[12].color == Color.green)
		{ 
		 	if(PlayerPrefs.GetInt("Shop")==1)
			{
				PlayerPrefs.SetInt("Shop12",2);
				// Category 1 block 0..12, skipping 12.
				for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
					if(CurrentIndex!=12)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==2)
			{PlayerPrefs.SetInt("Shop25",2);
				for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++)
					if(CurrentIndex!=25)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==3)
			{PlayerPrefs.SetInt("Shop38",2);
				for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++)
					if(CurrentIndex!=38)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==4)
			{PlayerPrefs.SetInt("Shop51",2);
				for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++)
					if(CurrentIndex!=51)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==5)
			{PlayerPrefs.SetInt("Shop64",2);
				for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++)
					if(CurrentIndex!=64)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==6)
			{PlayerPrefs.SetInt("Shop77",2);
				for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++)
					if(CurrentIndex!=77)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==7)
			{PlayerPrefs.SetInt("Shop90",2);
				for(CurrentIndex=78;CurrentIndex<91;CurrentIndex++)
					if(CurrentIndex!=90)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==8)
			{PlayerPrefs.SetInt("Shop103",2);
				for(CurrentIndex=91;CurrentIndex<104;CurrentIndex++)
					if(CurrentIndex!=103)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==9)
			{PlayerPrefs.SetInt("Shop116",2);
				for(CurrentIndex=104;CurrentIndex<117;CurrentIndex++)
					if(CurrentIndex!=116)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==10)
			{PlayerPrefs.SetInt("Shop129",2);
				for(CurrentIndex=117;CurrentIndex<130;CurrentIndex++)
					if(CurrentIndex!=129)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==11)
			{PlayerPrefs.SetInt("Shop142",2);
				for(CurrentIndex=130;CurrentIndex<143;CurrentIndex++)
					if(CurrentIndex!=142)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
			else if(PlayerPrefs.GetInt("Shop")==12)
			{PlayerPrefs.SetInt("Shop155",2);
				// Category 12: block 143..155, skipping 155.
				for(CurrentIndex=143;CurrentIndex<156;CurrentIndex++)
					if(CurrentIndex!=155)
						if(PlayerPrefs.GetInt("Shop"+CurrentIndex) == 2)
							PlayerPrefs.SetInt("Shop"+CurrentIndex,1);
			}
			
		}
	
	}
	/// <summary>
	/// Runs once, before the first Update. It points the twelve name fields at Global's arrays,
	/// then copies the 13 sprites and captions of the category stored in "Shop" into the slot
	/// widgets. A "Shop" value outside 1 to 12 matches no branch and leaves the widgets as they
	/// were. The images and captions reflect the category stored when Start ran, while Update reads
	/// "Shop" every frame.
	/// </summary>
	public void Start()
	{
		// Reference assignment, not a copy: this field and Global.shopisimleri1 now name the same
		// array. If Global's array has fewer than 13 entries, the caption loop for that category
		// throws.
		shopisimleri1=Global.shopisimleri1;
		shopisimleri2=Global.shopisimleri2;
		shopisimleri3=Global.shopisimleri3;
		shopisimleri4=Global.shopisimleri4;
		shopisimleri5=Global.shopisimleri5;
		shopisimleri6=Global.shopisimleri6;
		shopisimleri7=Global.shopisimleri7;
		shopisimleri8=Global.shopisimleri8;
		shopisimleri9=Global.shopisimleri9;
		shopisimleri10=Global.shopisimleri10;
		shopisimleri11=Global.shopisimleri11;
		shopisimleri12=Global.shopisimleri12;
		// The loop index is the slot number and indexes both the widgets and the category's
		// arrays. The stored item keys play no part in what is displayed.
		if(PlayerPrefs.GetInt("Shop")==1)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				// Indexes 0 to 12 must exist in shop_img, shopresimleri1 and shopisimleri1.
				shop_img[CurrentIndex].sprite = shopresimleri1[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri1[CurrentIndex];
		
				
			}
		else if(PlayerPrefs.GetInt("Shop")==2)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				// Category 2 reads its own sprite and name arrays, with the same 13-entry
				// requirement.
				shop_img[CurrentIndex].sprite=shopresimleri2[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri2[CurrentIndex];
			}
		else if(PlayerPrefs.GetInt("Shop")==3)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				// Category 3 follows the same pattern, and so do the branches below, each with its
				// own pair of arrays.
				shop_img[CurrentIndex].sprite=shopresimleri3[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri3[CurrentIndex];
				
				
			}
		else if(PlayerPrefs.GetInt("Shop")==4)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri4[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri4[CurrentIndex];
				
				
			}
		else if(PlayerPrefs.GetInt("Shop")==5)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri5[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri5[CurrentIndex];
				
				
			}
		else if(PlayerPrefs.GetInt("Shop")==6)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri6[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri6[CurrentIndex];
				
				
			}
		else if(PlayerPrefs.GetInt("Shop")==7)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				// Category 7 sprites and captions.
				shop_img[CurrentIndex].sprite=shopresimleri7[CurrentIndex];
			shop_txt[CurrentIndex].text = shopisimleri7[CurrentIndex];
			}
		else if (PlayerPrefs.GetInt("Shop")==8)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri8[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri8[CurrentIndex];
			}
		else if (PlayerPrefs.GetInt("Shop")==9)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri9[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri9[CurrentIndex];
			}
		else if (PlayerPrefs.GetInt("Shop")==10)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri10[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri10[CurrentIndex];
			}
		else if (PlayerPrefs.GetInt("Shop")==11)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				shop_img[CurrentIndex].sprite=shopresimleri11[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri11[CurrentIndex];
			}
		else if (PlayerPrefs.GetInt("Shop")==12)
			for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
			{
				// Category 12 reads the last pair of arrays. The branches cover categories 1 to
				// 12, matching the twelve name fields.
				shop_img[CurrentIndex].sprite=shopresimleri12[CurrentIndex];
				shop_txt[CurrentIndex].text = shopisimleri12[CurrentIndex];
			}
	}
	
	// Update is called once per frame
	public void Update () {
		
		// Checked every frame. Heights above 1000 pixels set the factor to 2.4, while a height of
		// 1000 or less keeps whatever factor is already set, including 2.4 from an earlier, taller
		// frame.
		if(Screen.height>1000)
			canvas_scaler.scaleFactor= 2.4f;
		
		// Concatenating with an empty string turns the stored integer into text, so 1250 coins
		// shows as 1250. A missing key reads as 0.
		altinsayisi.text = ""+ PlayerPrefs.GetInt("AnaPara");
		// For each of the 13 slots, reads the state of the matching item in the current category
		// and paints its button pair. State 1 gives a green apply button and a black buy button.
		// State 2 makes both black. State 0, or a missing key, gives a black apply button and a
		// green buy button. Any other stored number leaves both colors unchanged. The handlers
		// test these colors, so this loop decides which clicks work.
		for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++)
		{	
		// Category 1 has base 0, so the slot number is the key suffix itself, as in "Shop"+4
		// giving Shop4.
		if(PlayerPrefs.GetInt("Shop")==1)
			{
				if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==1)
			{
				// Bought but not applied: only the apply action is enabled.
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
				// Logs the slot number of each category-1 slot at state 1 on every frame that
				// state holds. This log happens only in the category-1 branch.
				Debug.Log("gettusu{"+CurrentIndex+"}");
			}
			else if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2)
			{
				// Applied: neither action is enabled, so both the buy and apply handlers for this
				// slot ignore clicks.
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==0)
			{
				get_b[CurrentIndex].color = Color.black;
				// Not bought: only the buy action is enabled.
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==2)
			{
				// Category 2 adds base 13, so slot 4 reads Shop17, the key besShop writes for that
				// category.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+13))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+13))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+13))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==3)
			{
				// Category 3 adds base 26, so slot 12 reads Shop38.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+26))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+26))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+26))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==4)
			{
				// Category 4 adds base 39, so slot 0 reads Shop39, the key ilkShop writes.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+39))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+39))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+39))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==5)
			{
				// Category 5 adds base 52, so slot 7 reads Shop59.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+52))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+52))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+52))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==6)
			{
				// Category 6 adds base 65, so slot 3 reads Shop68.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+65))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+65))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+65))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==7)
			{
				// Category 7 adds base 78, so slot 11 reads Shop89.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+78))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+78))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+78))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==8)
			{
				// Category 8 adds base 91, so slot 9 reads Shop100.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+91))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+91))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+91))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==9)
			{
				// Category 9 adds base 104, so slot 8 reads Shop112.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+104))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+104))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+104))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==10)
			{
				// Category 10 adds base 117, so slot 5 reads Shop122.
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+117))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+117))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+117))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		else if(PlayerPrefs.GetInt("Shop")==11 || PlayerPrefs.GetInt("Shop")==12)
			{
				// (Shop-1)*13 gives 130 for category 11 and 143 for category 12, the same bases
				// the buy and apply handlers hard-code. Slot 3 in category 12 therefore reads
				// Shop146, and slot 10 in category 11 reads Shop140.
				int offset = (PlayerPrefs.GetInt("Shop")-1)*13;
				if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+offset))==1)
			{
				get_b[CurrentIndex].color = Color.green;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+offset))==2)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.black;
			}
			else if(PlayerPrefs.GetInt("Shop"+(CurrentIndex+offset))==0)
			{
				get_b[CurrentIndex].color = Color.black;
				buy_b[CurrentIndex].color = Color.green;
			}
			}
		
		}
		// Runs after the button loop on every frame and sets MainScreen's sizeDelta to the screen
		// width and height in pixels.
		MainScreen.sizeDelta = new Vector2(Screen.width,Screen.height);
	}
}
