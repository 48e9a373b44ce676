/*
 * Runs a purchase screen with 13 item slots. The pictures and labels for those slots come from one
 * of twelve category sets, chosen by the PlayerPrefs integer Yemek (1 to 12). Start fills the
 * slots once from the matching sprite array and name array, and Update redraws the AnaPara balance
 * and the screen sizing every frame. Each buy method handles one slot: it reads AnaPara, subtracts
 * that slot's price if the balance is high enough, and adds one to a per-item counter stored under
 * the key yemek plus (Yemek - 1) * 13 + slot. The twelve categories therefore share one flat key
 * range, and all state lives in PlayerPrefs, so Update sees a purchase's writes without any shared
 * field.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// Its public fields are wired in the Inspector. The layout assumes that yemek_img, yemek_txt and
/// every per-category sprite and name array hold at least 13 entries, one per slot index 0 to 12.
/// </summary>
[Serializable]
public class yemeklerana: MonoBehaviour
{
	/// <summary>
	/// Resized to the current screen width and height in pixels on every Update, so it follows
	/// resolution and orientation changes without needing a resize event.
	/// </summary>
	public RectTransform MainScreen;
	/// <summary>
	/// Slot images indexed 0 to 12. Start writes sprite i of the selected category into element i,
	/// so the order here must match the order of every yemekresimleri array.
	/// </summary>
	public Image[] yemek_img;
	/// <summary>
	/// Slot labels, paired index for index with yemek_img; element i receives name i of the
	/// selected category's yemekisimleri array.
	/// </summary>
	public Text[] yemek_txt;
	public Canvas[] FoodCanvases;

	/// <summary>
	/// Sprites for category 1, read only when Yemek equals 1. Each of the twelve arrays follows the
	/// same rule for its own number and needs at least 13 entries, or Start throws
	/// IndexOutOfRangeException partway through filling the slots.
	/// </summary>
	public Sprite[] yemekresimleri1;
	public Sprite[] yemekresimleri2;
	public Sprite[] yemekresimleri3;
	public Sprite[] yemekresimleri4;
	public Sprite[] yemekresimleri5;
	public Sprite[] yemekresimleri6;
	public Sprite[] yemekresimleri7;
	public Sprite[] yemekresimleri8;
	public Sprite[] yemekresimleri9;
	public Sprite[] yemekresimleri10;
	public Sprite[] yemekresimleri11;
	public Sprite[] yemekresimleri12;

	/// <summary>
	/// Label that Update overwrites every frame with the stored AnaPara value.
	/// </summary>
	public Text altinsayisi;

	/// <summary>
	/// The 13-element arrays created here are discarded when Start runs, because Start assigns the
	/// matching Global field to each of the twelve. After that the slot labels come from those
	/// arrays, which also need at least 13 entries.
	/// </summary>
	public string[] yemekisimleri1 = new string[13];
	public string[] yemekisimleri2 = new string[13];
	public string[] yemekisimleri3 = new string[13];
	public string[] yemekisimleri4 = new string[13];
	public string[] yemekisimleri5 = new string[13];
	public string[] yemekisimleri6 = new string[13];
	public string[] yemekisimleri7 = new string[13];
	public string[] yemekisimleri8 = new string[13];
	public string[] yemekisimleri9 = new string[13];
	public string[] yemekisimleri10 = new string[13];
	public string[] yemekisimleri11 = new string[13];
	public string[] yemekisimleri12 = new string[13];

	/// <summary>
	/// Loop counter used by Start; when a category matched, it holds 13 after the loop ends.
	/// </summary>
	public int FoodIndex;
	public int FoodCounter;

	/// <summary>
	/// Its scaleFactor is raised by Update on tall screens.
	/// </summary>
	public CanvasScaler canvas_scaler;

	/// <summary>
	/// Button handler that leaves this screen by loading the scene named GameSelectMenu. The name
	/// must match a scene included in the build, or the load fails.
	/// </summary>
	public virtual void Geri ()
	{
		Application.LoadLevel ("GameSelectMenu");
	}

	/// <summary>
	/// Buys the item in slot 0 of the selected category at a price of 3. The counter key is yemek
	/// followed by (Yemek - 1) * 13 + 0; for example, Yemek = 4 gives 3 * 13 = 39, so the method
	/// increments yemek39. Every other buy method repeats this shape with its own slot offset and
	/// price.
	/// </summary>
	public virtual void BuyFirstFood ()
	{
		// The test > 2 means a balance of at least 3 is needed, which matches the amount
		// subtracted below. With exactly 3 the purchase goes through and leaves 0.
		if (PlayerPrefs.GetInt ("AnaPara") > 2) {
			// The balance is written before the item counter. Both writes go through PlayerPrefs,
			// so Update shows the reduced balance on the next frame.
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 3);
			// Yemek is read again for each comparison, and at most one branch runs; each branch
			// picks the key for its category, in steps of 13.
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				// PlayerPrefs.GetInt returns 0 for a key that was never set, so the first purchase
				// of an item stores 1 without any setup step.
				PlayerPrefs.SetInt ("yemek0", PlayerPrefs.GetInt ("yemek0") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek13", PlayerPrefs.GetInt ("yemek13") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek26", PlayerPrefs.GetInt ("yemek26") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek39", PlayerPrefs.GetInt ("yemek39") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek52", PlayerPrefs.GetInt ("yemek52") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek65", PlayerPrefs.GetInt ("yemek65") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek78", PlayerPrefs.GetInt ("yemek78") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek91", PlayerPrefs.GetInt ("yemek91") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek104", PlayerPrefs.GetInt ("yemek104") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek117", PlayerPrefs.GetInt ("yemek117") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek130", PlayerPrefs.GetInt ("yemek130") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek143", PlayerPrefs.GetInt ("yemek143") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 1 at price 3: key offset (Yemek - 1) * 13 + 1, so category 1 uses yemek1 and category
	/// 12 uses yemek144.
	/// </summary>
	public virtual void BuySecondFood ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 2) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 3);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek1", PlayerPrefs.GetInt ("yemek1") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek14", PlayerPrefs.GetInt ("yemek14") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek27", PlayerPrefs.GetInt ("yemek27") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek40", PlayerPrefs.GetInt ("yemek40") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek53", PlayerPrefs.GetInt ("yemek53") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek66", PlayerPrefs.GetInt ("yemek66") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek79", PlayerPrefs.GetInt ("yemek79") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek92", PlayerPrefs.GetInt ("yemek92") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek105", PlayerPrefs.GetInt ("yemek105") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek118", PlayerPrefs.GetInt ("yemek118") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek131", PlayerPrefs.GetInt ("yemek131") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek144", PlayerPrefs.GetInt ("yemek144") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 2 at price 6 (guard &gt; 5): key offset (Yemek - 1) * 13 + 2. For example, Yemek = 3
	/// gives 26 + 2 = 28 and increments yemek28.
	/// </summary>
	public virtual void BuyThirdFood ()
	{
		// A balance of 5 fails this check and nothing is written; a balance of 6 passes and drops
		// to 0.
		if (PlayerPrefs.GetInt ("AnaPara") > 5) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 6);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek2", PlayerPrefs.GetInt ("yemek2") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek15", PlayerPrefs.GetInt ("yemek15") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek28", PlayerPrefs.GetInt ("yemek28") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek41", PlayerPrefs.GetInt ("yemek41") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek54", PlayerPrefs.GetInt ("yemek54") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek67", PlayerPrefs.GetInt ("yemek67") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek80", PlayerPrefs.GetInt ("yemek80") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek93", PlayerPrefs.GetInt ("yemek93") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek106", PlayerPrefs.GetInt ("yemek106") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek119", PlayerPrefs.GetInt ("yemek119") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek132", PlayerPrefs.GetInt ("yemek132") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek145", PlayerPrefs.GetInt ("yemek145") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 3 at price 6, the same price as BuyThirdFood. Its keys run from yemek3 for category 1
	/// to yemek146 for category 12.
	/// </summary>
	public virtual void dortyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 5) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 6);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek3", PlayerPrefs.GetInt ("yemek3") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek16", PlayerPrefs.GetInt ("yemek16") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek29", PlayerPrefs.GetInt ("yemek29") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek42", PlayerPrefs.GetInt ("yemek42") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek55", PlayerPrefs.GetInt ("yemek55") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek68", PlayerPrefs.GetInt ("yemek68") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek81", PlayerPrefs.GetInt ("yemek81") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek94", PlayerPrefs.GetInt ("yemek94") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek107", PlayerPrefs.GetInt ("yemek107") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek120", PlayerPrefs.GetInt ("yemek120") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek133", PlayerPrefs.GetInt ("yemek133") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek146", PlayerPrefs.GetInt ("yemek146") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 4 at price 10 (guard &gt; 9); with Yemek = 5 the key is yemek(4 * 13 + 4) = yemek56.
	/// </summary>
	public virtual void besyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 9) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 10);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek4", PlayerPrefs.GetInt ("yemek4") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek17", PlayerPrefs.GetInt ("yemek17") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek30", PlayerPrefs.GetInt ("yemek30") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek43", PlayerPrefs.GetInt ("yemek43") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek56", PlayerPrefs.GetInt ("yemek56") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek69", PlayerPrefs.GetInt ("yemek69") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek82", PlayerPrefs.GetInt ("yemek82") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek95", PlayerPrefs.GetInt ("yemek95") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek108", PlayerPrefs.GetInt ("yemek108") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek121", PlayerPrefs.GetInt ("yemek121") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek134", PlayerPrefs.GetInt ("yemek134") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek147", PlayerPrefs.GetInt ("yemek147") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 5 at price 10; its keys run from yemek5 up to yemek148 in steps of 13.
	/// </summary>
	public virtual void altiyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 9) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 10);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek5", PlayerPrefs.GetInt ("yemek5") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek18", PlayerPrefs.GetInt ("yemek18") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek31", PlayerPrefs.GetInt ("yemek31") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek44", PlayerPrefs.GetInt ("yemek44") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek57", PlayerPrefs.GetInt ("yemek57") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek70", PlayerPrefs.GetInt ("yemek70") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek83", PlayerPrefs.GetInt ("yemek83") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek96", PlayerPrefs.GetInt ("yemek96") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek109", PlayerPrefs.GetInt ("yemek109") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek122", PlayerPrefs.GetInt ("yemek122") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek135", PlayerPrefs.GetInt ("yemek135") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek148", PlayerPrefs.GetInt ("yemek148") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 6 at price 10, the third slot in a row with this price; its keys run from yemek6 up to
	/// yemek149.
	/// </summary>
	public virtual void BuySeventhFood ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 9) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 10);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek6", PlayerPrefs.GetInt ("yemek6") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek19", PlayerPrefs.GetInt ("yemek19") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek32", PlayerPrefs.GetInt ("yemek32") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek45", PlayerPrefs.GetInt ("yemek45") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek58", PlayerPrefs.GetInt ("yemek58") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek71", PlayerPrefs.GetInt ("yemek71") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek84", PlayerPrefs.GetInt ("yemek84") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek97", PlayerPrefs.GetInt ("yemek97") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek110", PlayerPrefs.GetInt ("yemek110") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek123", PlayerPrefs.GetInt ("yemek123") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek136", PlayerPrefs.GetInt ("yemek136") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek149", PlayerPrefs.GetInt ("yemek149") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 7 at price 15 (guard &gt; 14); with Yemek = 2 the key is yemek(13 + 7) = yemek20.
	/// </summary>
	public virtual void sekizyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 14) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 15);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek7", PlayerPrefs.GetInt ("yemek7") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek20", PlayerPrefs.GetInt ("yemek20") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek33", PlayerPrefs.GetInt ("yemek33") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek46", PlayerPrefs.GetInt ("yemek46") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek59", PlayerPrefs.GetInt ("yemek59") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek72", PlayerPrefs.GetInt ("yemek72") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek85", PlayerPrefs.GetInt ("yemek85") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek98", PlayerPrefs.GetInt ("yemek98") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek111", PlayerPrefs.GetInt ("yemek111") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek124", PlayerPrefs.GetInt ("yemek124") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek137", PlayerPrefs.GetInt ("yemek137") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek150", PlayerPrefs.GetInt ("yemek150") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 8 at price 30: a balance of 29 is refused, while 30 is accepted and leaves 0. Its keys
	/// run from yemek8 to yemek151.
	/// </summary>
	public virtual void BuyNinthFood ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 29) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 30);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek8", PlayerPrefs.GetInt ("yemek8") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek21", PlayerPrefs.GetInt ("yemek21") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek34", PlayerPrefs.GetInt ("yemek34") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek47", PlayerPrefs.GetInt ("yemek47") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek60", PlayerPrefs.GetInt ("yemek60") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek73", PlayerPrefs.GetInt ("yemek73") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek86", PlayerPrefs.GetInt ("yemek86") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek99", PlayerPrefs.GetInt ("yemek99") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek112", PlayerPrefs.GetInt ("yemek112") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek125", PlayerPrefs.GetInt ("yemek125") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek138", PlayerPrefs.GetInt ("yemek138") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek151", PlayerPrefs.GetInt ("yemek151") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 9 at price 35 (guard &gt; 34); with Yemek = 8 the key is yemek(7 * 13 + 9) = yemek100.
	/// </summary>
	public virtual void onyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 34) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 35);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek9", PlayerPrefs.GetInt ("yemek9") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek22", PlayerPrefs.GetInt ("yemek22") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek35", PlayerPrefs.GetInt ("yemek35") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek48", PlayerPrefs.GetInt ("yemek48") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek61", PlayerPrefs.GetInt ("yemek61") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek74", PlayerPrefs.GetInt ("yemek74") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek87", PlayerPrefs.GetInt ("yemek87") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek100", PlayerPrefs.GetInt ("yemek100") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek113", PlayerPrefs.GetInt ("yemek113") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek126", PlayerPrefs.GetInt ("yemek126") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek139", PlayerPrefs.GetInt ("yemek139") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek152", PlayerPrefs.GetInt ("yemek152") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 10 at price 50 (guard &gt; 49); its keys run from yemek10 up to yemek153.
	/// </summary>
	public virtual void onbiryemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 49) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 50);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek10", PlayerPrefs.GetInt ("yemek10") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek23", PlayerPrefs.GetInt ("yemek23") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek36", PlayerPrefs.GetInt ("yemek36") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek49", PlayerPrefs.GetInt ("yemek49") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek62", PlayerPrefs.GetInt ("yemek62") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek75", PlayerPrefs.GetInt ("yemek75") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek88", PlayerPrefs.GetInt ("yemek88") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek101", PlayerPrefs.GetInt ("yemek101") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek114", PlayerPrefs.GetInt ("yemek114") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek127", PlayerPrefs.GetInt ("yemek127") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek140", PlayerPrefs.GetInt ("yemek140") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek153", PlayerPrefs.GetInt ("yemek153") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 11 at price 65 (guard &gt; 64); with Yemek = 10 the key is yemek(9 * 13 + 11) =
	/// yemek128.
	/// </summary>
	public virtual void BuyTwelfthFood ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 64) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 65);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek11", PlayerPrefs.GetInt ("yemek11") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek24", PlayerPrefs.GetInt ("yemek24") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek37", PlayerPrefs.GetInt ("yemek37") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek50", PlayerPrefs.GetInt ("yemek50") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek63", PlayerPrefs.GetInt ("yemek63") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek76", PlayerPrefs.GetInt ("yemek76") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek89", PlayerPrefs.GetInt ("yemek89") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek102", PlayerPrefs.GetInt ("yemek102") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek115", PlayerPrefs.GetInt ("yemek115") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek128", PlayerPrefs.GetInt ("yemek128") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek141", PlayerPrefs.GetInt ("yemek141") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek154", PlayerPrefs.GetInt ("yemek154") + 1);
			}
		}
	}



	/// <summary>
	/// Slot 12, the last slot, at price 99 (guard &gt; 98). Its category-12 key yemek155 = 11 * 13
	/// + 12 is the highest key any buy method writes, so per-item counters span yemek0 to yemek155,
	/// 156 keys in all.
	/// </summary>
	public virtual void onucyemek ()
	{
		if (PlayerPrefs.GetInt ("AnaPara") > 98) {
			PlayerPrefs.SetInt ("AnaPara", PlayerPrefs.GetInt ("AnaPara") - 99);
			if (PlayerPrefs.GetInt ("Yemek") == 1) {
				PlayerPrefs.SetInt ("yemek12", PlayerPrefs.GetInt ("yemek12") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
				PlayerPrefs.SetInt ("yemek25", PlayerPrefs.GetInt ("yemek25") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
				PlayerPrefs.SetInt ("yemek38", PlayerPrefs.GetInt ("yemek38") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
				PlayerPrefs.SetInt ("yemek51", PlayerPrefs.GetInt ("yemek51") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
				PlayerPrefs.SetInt ("yemek64", PlayerPrefs.GetInt ("yemek64") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
				PlayerPrefs.SetInt ("yemek77", PlayerPrefs.GetInt ("yemek77") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
				PlayerPrefs.SetInt ("yemek90", PlayerPrefs.GetInt ("yemek90") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
				PlayerPrefs.SetInt ("yemek103", PlayerPrefs.GetInt ("yemek103") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
				PlayerPrefs.SetInt ("yemek116", PlayerPrefs.GetInt ("yemek116") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
				PlayerPrefs.SetInt ("yemek129", PlayerPrefs.GetInt ("yemek129") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
				PlayerPrefs.SetInt ("yemek142", PlayerPrefs.GetInt ("yemek142") + 1);
			} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
				PlayerPrefs.SetInt ("yemek155", PlayerPrefs.GetInt ("yemek155") + 1);
			}
		}
	}

	/// <summary>
	/// Fills the 13 slots when the object starts. It first points the twelve name fields at the
	/// Global arrays, then reads Yemek and copies sprite and name i into image and label i for the
	/// matching category. If Yemek is 0 (never set) or above 12, no branch runs and the slots keep
	/// what the scene gave them. Unity calls Start only once per object, so a later change to Yemek
	/// does not redraw the slots from here.
	/// </summary>
	public virtual void Start ()
	{
		// Assigning an array copies the reference, not the elements, so after this line these
		// fields and Global refer to the same string arrays, and a change made through either one
		// is seen by both.
		yemekisimleri1 = Global.yemekisimleri1;
		yemekisimleri2 = Global.yemekisimleri2;
		yemekisimleri3 = Global.yemekisimleri3;
		yemekisimleri4 = Global.yemekisimleri4;
		yemekisimleri5 = Global.yemekisimleri5;
		yemekisimleri6 = Global.yemekisimleri6;
		yemekisimleri7 = Global.yemekisimleri7;
		yemekisimleri8 = Global.yemekisimleri8;
		yemekisimleri9 = Global.yemekisimleri9;
		yemekisimleri10 = Global.yemekisimleri10;
		yemekisimleri11 = Global.yemekisimleri11;
		yemekisimleri12 = Global.yemekisimleri12;
		// The branches differ only in which arrays they read: category N uses yemekresimleriN and
		// yemekisimleriN.
		if (PlayerPrefs.GetInt ("Yemek") == 1) {
			// The bound 13 is fixed, so yemek_img and yemek_txt need at least 13 elements; any
			// elements beyond index 12 are left untouched.
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				// Image and label at the same index come from the same category and slot, so
				// on-screen slot i lines up with the item whose counter the slot-i buy method
				// increments.
				yemek_img [FoodIndex].sprite = yemekresimleri1 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri1 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 2) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri2 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri2 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 3) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri3 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri3 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 4) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri4 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri4 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 5) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri5 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri5 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 6) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri6 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri6 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 7) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri7 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri7 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 8) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri8 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri8 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 9) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri9 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri9 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 10) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri10 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri10 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 11) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri11 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri11 [FoodIndex];
			}
		} else if (PlayerPrefs.GetInt ("Yemek") == 12) {
			for (FoodIndex = 0; FoodIndex < 13; FoodIndex++) {
				yemek_img [FoodIndex].sprite = yemekresimleri12 [FoodIndex];
				yemek_txt [FoodIndex].text = yemekisimleri12 [FoodIndex];
			}
		}
	}

	/// <summary>
	/// Per-frame refresh of the balance label and the layout. It reads PlayerPrefs directly, so a
	/// purchase made by any buy method appears on the next frame.
	/// </summary>
	public virtual void Update ()
	{
		// Concatenating with the empty string turns the integer into text; a missing AnaPara key
		// shows as 0.
		altinsayisi.text = "" + PlayerPrefs.GetInt ("AnaPara");
		// On screens taller than 1000 pixels the scaler is set to 2.4 every frame; at 1000 pixels
		// or below, this method leaves scaleFactor as it was.
		if (Screen.height > 1000) {
			canvas_scaler.scaleFactor = 2.4f;
		}
		// sizeDelta equals the rect's size only when its anchors meet at a point; with stretched
		// anchors it is added to the anchored area instead.
		MainScreen.sizeDelta = new Vector2 (Screen.width, Screen.height);
	}

	public void Main ()
	{
	}
}
