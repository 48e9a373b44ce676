/*
 * Fills a set of static display strings once, in Start, choosing between two string sets by the
 * integer stored under the PlayerPrefs key "Ulke". There are twelve food name tables and twelve
 * shop name tables, each a 13-slot string array, and Start writes them slot by slot together with
 * two message strings. Because the fields are static, they can be read through the class name with
 * no component reference, and every instance of the component shares them. Until some Global
 * component's Start has run, every table slot and both messages are null. Readers therefore depend
 * on that Start running first.
 */
using UnityEngine;

/// <summary>
/// The attributes below do not change how the static fields are stored: they exist once per run,
/// not per component, and they keep their contents across instances of this class.
/// </summary>
[System.Serializable]
public class Global : MonoBehaviour {

/// <summary>
/// Message assigned in both branches of Start. It has no initializer, so it reads null until Start
/// has run.
/// </summary>
[System.NonSerialized]
public static string hicyemekyok;


/// <summary>
/// The only string field with an initializer. It starts as an empty string rather than null, and
/// Start never writes it, so any other value it holds is assigned outside this class.
/// </summary>
[System.NonSerialized]
public static string odaismi =  "";



/// <summary>
/// Assigned in both branches of Start, so it is null until Start has run.
/// </summary>
[System.NonSerialized]
public static string CannotPlayMessage;

/// <summary>
/// Twelve food tables follow. Each array is allocated with 13 slots when the class loads, so the
/// array references are never null; only their slots are null until Start fills indexes 0 to 12. A
/// slot number means the same item in both branches, e.g. slot 1 of table 1 holds "Yumurta" or
/// "Egg", so callers should index by number, not by text.
/// </summary>
[System.NonSerialized]
public static string[] yemekisimleri1 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri2 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri3 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri4 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri5 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri6 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri7 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri8 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri9 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri10 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri11 = new string[13];
[System.NonSerialized]
public static string[] yemekisimleri12 = new string[13];


/// <summary>
/// Twelve shop tables with the same 13-slot layout. Labels repeat within a table: slots 8 to 12 of
/// table 1 all read "Gri" or "gray", and slots 0 and 10 of table 5 share one label. A label
/// therefore cannot be turned back into a unique slot.
/// </summary>
[System.NonSerialized]
public static string[] shopisimleri1 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri2 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri3 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri4 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri5 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri6 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri7 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri8 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri9 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri10 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri11 = new string[13];
[System.NonSerialized]
public static string[] shopisimleri12 = new string[13];


/// <summary>
/// Runs once when the component starts, and picks one of two complete string sets from a single
/// saved integer. Each branch writes every slot 0 to 12 of all 24 tables plus both messages, so the
/// result never depends on an earlier run. A second Global component, or a later scene containing
/// one, rewrites the same static arrays in place and replaces whatever set was loaded before.
/// </summary>
void Start () {

   // PlayerPrefs.GetInt returns 0 when the key was never saved, so a first launch takes the else
   // branch. Only the exact value 90 selects this branch; any other value, including negative
   // ones, falls to the second set.
   if (PlayerPrefs.GetInt ("Ulke")==90) {
        // Only this branch logs, so a console entry appears only when this set is loaded.
        Debug.Log ("oluuyo");
					// In this branch the message is written before the tables, and in the other
					// branch after them. Nothing in Start reads it, so the order does not change
					// the result.
					hicyemekyok = "Lütfen Yemek Al";
			 	 // Each table is written one index at a time. An index outside 0 to 12 would throw
			 	 // IndexOutOfRangeException, ending Start and leaving every later table and both
			 	 // messages at whatever they held before.
			 	 yemekisimleri1 [0] = "Biftek";
		yemekisimleri1 [1] = "Yumurta";
		yemekisimleri1 [2] = "Peynir";
		yemekisimleri1 [3] = "Zeytin";
		yemekisimleri1 [4] = "Çilek Reçeli";
		yemekisimleri1 [5] = "Portakal Reçeli";
		yemekisimleri1 [6] = "Bal";
		yemekisimleri1 [7] = "Nutella";
		yemekisimleri1 [8] = "Waffle";
		yemekisimleri1 [9] = "Kruvasan";
		yemekisimleri1 [10] = "Kellogs";
		yemekisimleri1 [11] = "Meyveli Kellogs";
		yemekisimleri1 [12] = "Pankek";
		
		// Table 2 follows the same 13-slot layout. Each table's block is independent, so blocks
		// can be reordered within a branch without effect; no table reads another in this branch.
		yemekisimleri2 [0] = "Kırmızı Şeker";
		yemekisimleri2 [1] = "Yeşil Şeker";
		yemekisimleri2 [2] = "Turuncu Şeker";
		yemekisimleri2 [3] = "Mor Şeker";
		yemekisimleri2 [4] = "Koyu Şeker";
		yemekisimleri2 [5] = "Sarı Şeker";
		yemekisimleri2 [6] = "Mavi Şeker";
		yemekisimleri2 [7] = "Lüx Şeker";
		yemekisimleri2 [8] = "Pembe Şeker";
		yemekisimleri2 [9] = "Baston Şeker";
		yemekisimleri2 [10] = "Yuvarlak Şeker";
		yemekisimleri2 [11] = "Tatlı Şeker";
		yemekisimleri2 [12] = "Lolipop";
		
		yemekisimleri3 [0] = "Çikolatalı Bisküvi";
		yemekisimleri3 [1] = "Desenli Bisküvi";
		yemekisimleri3 [2] = "Kalpli Bisküvi";
		yemekisimleri3 [3] = "Tuzlu Bisküvi";
		yemekisimleri3 [4] = "Kremalı Bisküvi";
		yemekisimleri3 [5] = "Kremalı Bisküvi 2";
		yemekisimleri3 [6] = "Hanımeli Bisküvi";
		yemekisimleri3 [7] = "Portakallı Bisküvi";
		yemekisimleri3 [8] = "Dolgulu Bisküvi";
		yemekisimleri3 [9] = "Un Kurabiyesi";
		yemekisimleri3 [10] = "Diyet Bisküvi";
		yemekisimleri3 [11] = "Diyet Bisküvi 2";
		yemekisimleri3 [12] = "Çörekli Bisküvi";
		
		yemekisimleri4 [0] = "Pizza";
		yemekisimleri4 [1] = "Sosisli";
		yemekisimleri4 [2] = "Pide";
		yemekisimleri4 [3] = "Sandivic";
		yemekisimleri4 [4] = "Peynirli Sandivic";
		yemekisimleri4 [5] = "Patates Kızartması";
		yemekisimleri4 [6] = "Çikolatalı Çıtır";
		yemekisimleri4 [7] = "Hamburger";
		yemekisimleri4 [8] = "Tavuk Burger";
		yemekisimleri4 [9] = "Soslu Sosis";
		yemekisimleri4 [10] = "Sosis Şiş";
		yemekisimleri4 [11] = "Sosis Burger";
		yemekisimleri4 [12] = "Özel Hamburger";
		
		yemekisimleri5 [0] = "Kayısı";
		yemekisimleri5 [1] = "Çilek";
		yemekisimleri5 [2] = "Kavun";
		yemekisimleri5 [3] = "Ananas";
		yemekisimleri5 [4] = "Kivi";
		yemekisimleri5 [5] = "Üzüm";
		yemekisimleri5 [6] = "Portakal";
		yemekisimleri5 [7] = "İncir";
		yemekisimleri5 [8] = "Greyfurt";
		yemekisimleri5 [9] = "Elma";
		yemekisimleri5 [10] = "Kırmızı Elma";
		yemekisimleri5 [11] = "Ahududu";
		yemekisimleri5 [12] = "Muz";
		
		yemekisimleri6 [0] = "Hıyar";
		yemekisimleri6 [1] = "Patlıcan";
		yemekisimleri6 [2] = "Dolma";
		yemekisimleri6 [3] = "Havuç";
		yemekisimleri6 [4] = "Taze Fasulye";
		yemekisimleri6 [5] = "Domates";
		yemekisimleri6 [6] = "Mısır";
		yemekisimleri6 [7] = "Patates";
		yemekisimleri6 [8] = "Marul";
		yemekisimleri6 [9] = "Soğan";
		yemekisimleri6 [10] = "Sarımsak";
		yemekisimleri6 [11] = "Şalgam";
		yemekisimleri6 [12] = "Turp";	
		
		// Food tables 7 to 12 in this branch hold exactly the text later written into shop tables
		// 7 to 12. Editing a name here needs the matching edit in the shop block below, because
		// this branch writes both copies out by hand.
		yemekisimleri7 [0] = "Türlü Çorba";
		yemekisimleri7 [1] = "EzoGelin";
		yemekisimleri7 [2] = "Mercimek";
		yemekisimleri7 [3] = "Sarı Mercimek";
		yemekisimleri7 [4] = "Kremalı Tavuk";
		yemekisimleri7 [5] = "Maydonozlu Çorba";
		yemekisimleri7 [6] = "Domates Çorbası";
		yemekisimleri7 [7] = "Kıtır Ekmekli Çorba";
		yemekisimleri7 [8] = "Yeşil Mercimek";
		yemekisimleri7 [9] = "İşkembe Çorbası";
		yemekisimleri7 [10] = "Özel Domates Çorbası";
		yemekisimleri7 [11] = "Özel Mercimek Çorbası";
		yemekisimleri7 [12] = "Özel Bou Çorbası";
		
		yemekisimleri8 [0] = "AKYA Balığı";
		yemekisimleri8 [1] = "Sazan Balığı";
		yemekisimleri8 [2] = "Barbunya";
		yemekisimleri8 [3] = "Çipura Balığı";
		yemekisimleri8 [4] = "Dil Balığı";
		yemekisimleri8 [5] = "Hamsi";
		yemekisimleri8 [6] = "İstavrit";
		yemekisimleri8 [7] = "İzmarit";
		yemekisimleri8 [8] = "Kalkan";
		yemekisimleri8 [9] = "Levrek";
		yemekisimleri8 [10] = "Kefal";
		yemekisimleri8 [11] = "Alabalık";
		yemekisimleri8 [12] = "Yengeç";

		yemekisimleri9 [0] = "Yuvarlak Tatlı";
		yemekisimleri9 [1] = "Çikolatalı Tatlı";
		yemekisimleri9 [2] = "Çikolatalı Tatlı 2";
		yemekisimleri9 [3] = "Mini Pasta";
		yemekisimleri9 [4] = "Çilekli Tatlı";
		yemekisimleri9 [5] = "Çikolatalı Pasta";
		yemekisimleri9 [6] = "Çikolatalı Kek";
		yemekisimleri9 [7] = "Şekerlü Pasta";
		yemekisimleri9 [8] = "Çikolatalı Pasta 2";
		yemekisimleri9 [9] = "Özel Pasta";
		yemekisimleri9 [10] = "Özel Pasta 1";
		yemekisimleri9 [11] = "Özel Pasta 2";
		yemekisimleri9 [12] = "Turta";

		yemekisimleri10 [0] = "Çilekli Dondurma";
		yemekisimleri10 [1] = "Çikolatalı Dondurma";
		yemekisimleri10 [2] = "2 Katlı Dondurma";
		yemekisimleri10 [3] = "Büyük Çikolatalı Dondurma";
		yemekisimleri10 [4] = "3 Top Dondurma";
		yemekisimleri10 [5] = "Soslu Dondurma";
		yemekisimleri10 [6] = "Şirin Dondurma";
		yemekisimleri10 [7] = "Çilekli Dondurma 2";
		yemekisimleri10 [8] = "Dökme Dondurma";
		yemekisimleri10 [9] = "Bergamotlu Dondurma";
		yemekisimleri10 [10] = "Hazır Dondurma";
		yemekisimleri10 [11] = "Çilekota Dondurma";
		yemekisimleri10 [12] = "3 Katlı Dondurma";

		yemekisimleri11 [0] = "Mevye Suyu 1"; 
		yemekisimleri11 [1] = "Mevye Suyu 2";
		yemekisimleri11 [2] = "Mevye Suyu 3";
		yemekisimleri11 [3] = "Mevye Suyu 4";
		yemekisimleri11 [4] = "MilkShake";
		yemekisimleri11 [5] = "Limonata";
		yemekisimleri11 [6] = "Mevye Suyu 5";
		yemekisimleri11 [7] = "Mevye Suyu 6";
		yemekisimleri11 [8] = "Mevye Suyu 7";
		yemekisimleri11 [9] = "Mevye Suyu 8";
		yemekisimleri11 [10] = "Mevye Suyu 9";
		yemekisimleri11 [11] = "Mevye Suyu 10";
		yemekisimleri11 [12] = "Mevye Suyu 11";

		yemekisimleri12 [0] = "Özel Havuç";
		yemekisimleri12 [1] = "Özel Portakal";
		yemekisimleri12 [2] = "Özel Pizza";
		yemekisimleri12 [3] = "Özel Yumurta";
		yemekisimleri12 [4] = "Özel Yumurta 2";
		yemekisimleri12 [5] = "Özel Domates";
		yemekisimleri12 [6] = "Özel Mısır";
		yemekisimleri12 [7] = "Özel Karpuz";
		yemekisimleri12 [8] = "Özel Kek";
		yemekisimleri12 [9] = "Özel Ot";
		yemekisimleri12 [10] = "Özel Sandivic";
		yemekisimleri12 [11] = "Özel Çilek";
		yemekisimleri12 [12] = "Özel Patates";


			// Shop tables in this branch are written as literals. Tables 7 to 12 repeat food
			// tables 7 to 12 slot for slot, slots 7 to 12 of table 4 repeat food table 4, and
			// slots 11 and 12 of table 6 repeat food table 6. None of them is copied, so changing
			// one leaves the other as it was.
			shopisimleri1[0]= "Orjinal";
			shopisimleri1[1]= "Kırmızı";
			shopisimleri1[2]= "Sarı";
			shopisimleri1[3]= "Yeşil";
			shopisimleri1[4]= "Mavi";
			shopisimleri1[5]= "Lacivert";
			shopisimleri1[6]= "Mor";
			shopisimleri1[7]= "Beyaz";
			shopisimleri1[8]= "Gri";
			shopisimleri1[9]= "Gri";	
			shopisimleri1[10]= "Gri";		
			shopisimleri1[11]= "Gri";
			shopisimleri1[12]= "Gri";	

			shopisimleri2[0]= "Orjinal";
			shopisimleri2[1]= "Kırmızı Kıyafet";
			shopisimleri2[2]= "Yeşil Kıyafet";
			shopisimleri2[3]= "Mavi Kıyafet";
			shopisimleri2[4]= "Turuncu Kıyafet";
			shopisimleri2[5]= "Desenli Turuncu";
			shopisimleri2[6]= "Siyah Kıyafet";
			shopisimleri2[7]= "Desenli Sarı";
			shopisimleri2[8]= "Desenli Pembe";
			shopisimleri2[9]= "Desenli Yeşil";
			shopisimleri2[10]= "Desenli Kırmızı";
			shopisimleri2[11]= "Desenli Lacivert";
			shopisimleri2[12]= "Desenli Mavi";

			shopisimleri3[0]= "Orjinal";
			shopisimleri3[1]= "Yatak-2";
			shopisimleri3[2]= "Yatak-3";
			shopisimleri3[3]= "Yatak-4";
			shopisimleri3[4]= "Yatak-5";
			shopisimleri3[5]= "Yatak-6";
			shopisimleri3[6]= "Yatak-7";
			shopisimleri3[7]= "Yatak-8";
			shopisimleri3[8]= "Yatak-9";
			shopisimleri3[9]= "Yatak-10";
			shopisimleri3[10]= "Yatak-11";
			shopisimleri3[11]= "Yatak-12";
			shopisimleri3[12]= "Yatak-13";

			// Slots 1 to 6 carry the numbered lamp names and slots 7 to 12 carry the same text as
			// food table 4 slots 7 to 12. The second branch does the same with its own strings.
			shopisimleri4[0]= "Orjinal";
			shopisimleri4[1]= "Lamba-2";
			shopisimleri4[2]= "Lamba-3";
			shopisimleri4[3]= "Lamba-4";
			shopisimleri4[4]= "Lamba-5";
			shopisimleri4[5]= "Lamba-6";
			shopisimleri4[6]= "Lamba-7";
			shopisimleri4[7] = "Hamburger";
			shopisimleri4[8] = "Tavuk Burger";
			shopisimleri4[9] = "Soslu Sosis";
			shopisimleri4[10] = "Sosis Şiş";
			shopisimleri4[11] = "Sosis Burger";
			shopisimleri4[12] = "Özel Hamburger";
	
			shopisimleri5[0]= "Orjinal";
			shopisimleri5[1]= "Sabun-2";
			shopisimleri5[2]= "Sabun-3";
			shopisimleri5[3]= "Sabun-4";
			shopisimleri5[4]= "Sabun-5";
			shopisimleri5[5]= "Sabun-6";
			shopisimleri5[6]= "Sabun-7";
			shopisimleri5[7]= "Sabun-8";
			shopisimleri5[8]= "Sabun-9";
			shopisimleri5[9]= "Sabun-10";
			shopisimleri5[10]= "Orjinal";
			shopisimleri5[11]= "Du";
			shopisimleri5[12]= "Muz";

			shopisimleri6[0]= "Orjinal";
			shopisimleri6[1]= "Duş Başlığı-2";
			shopisimleri6[2]= "Duş Başlığı-3";
			shopisimleri6[3]= "Duş Başlığı-4";
			shopisimleri6[4]= "Duş Başlığı-5";
			shopisimleri6[5]= "Duş Başlığı-6";
			shopisimleri6[6]= "Duş Başlığı-7";
			shopisimleri6[7]= "Duş Başlığı-8";
			shopisimleri6[8]= "Duş Başlığı-9";
			shopisimleri6[9]= "Duş Başlığı-10";
			shopisimleri6[10]= "Duş Başlığı-11";
			shopisimleri6[11]= "Şalgam";
			shopisimleri6[12]= "Turp";
	
		
		// From here to the end of the shop blocks, each line's text matches the same slot of the
		// corresponding food table above. This is the part the second branch produces by copying
		// instead.
		shopisimleri7 [0] = "Türlü Çorba";
		shopisimleri7 [1] = "EzoGelin";
		shopisimleri7 [2] = "Mercimek";
		shopisimleri7 [3] = "Sarı Mercimek";
		shopisimleri7 [4] = "Kremalı Tavuk";
		shopisimleri7 [5] = "Maydonozlu Çorba";
		shopisimleri7 [6] = "Domates Çorbası";
		shopisimleri7 [7] = "Kıtır Ekmekli Çorba";
		shopisimleri7 [8] = "Yeşil Mercimek";
		shopisimleri7 [9] = "İşkembe Çorbası";
		shopisimleri7 [10] = "Özel Domates Çorbası";
		shopisimleri7 [11] = "Özel Mercimek Çorbası";
		shopisimleri7 [12] = "Özel Bou Çorbası";
					
			shopisimleri8 [0] = "AKYA Balığı";
			shopisimleri8 [1] = "Sazan Balığı";
			shopisimleri8 [2] = "Barbunya";
			shopisimleri8 [3] = "Çipura Balığı";
			shopisimleri8 [4] = "Dil Balığı";
			shopisimleri8 [5] = "Hamsi";
			shopisimleri8 [6] = "İstavrit";
			shopisimleri8 [7] = "İzmarit";
			shopisimleri8 [8] = "Kalkan";
			shopisimleri8 [9] = "Levrek";
			shopisimleri8 [10] = "Kefal";
			shopisimleri8 [11] = "Alabalık";
			shopisimleri8 [12] = "Yengeç";

			shopisimleri9 [0] = "Yuvarlak Tatlı";
			shopisimleri9 [1] = "Çikolatalı Tatlı";
			shopisimleri9 [2] = "Çikolatalı Tatlı 2";
			shopisimleri9 [3] = "Mini Pasta";
			shopisimleri9 [4] = "Çilekli Tatlı";
			shopisimleri9 [5] = "Çikolatalı Pasta";
			shopisimleri9 [6] = "Çikolatalı Kek";
			shopisimleri9 [7] = "Şekerlü Pasta";
			shopisimleri9 [8] = "Çikolatalı Pasta 2";
			shopisimleri9 [9] = "Özel Pasta";
			shopisimleri9 [10] = "Özel Pasta 1";
			shopisimleri9 [11] = "Özel Pasta 2";
			shopisimleri9 [12] = "Turta";

			shopisimleri10 [0] = "Çilekli Dondurma";
			shopisimleri10 [1] = "Çikolatalı Dondurma";
			shopisimleri10 [2] = "2 Katlı Dondurma";
			shopisimleri10 [3] = "Büyük Çikolatalı Dondurma";
			shopisimleri10 [4] = "3 Top Dondurma";
			shopisimleri10 [5] = "Soslu Dondurma";
			shopisimleri10 [6] = "Şirin Dondurma";
			shopisimleri10 [7] = "Çilekli Dondurma 2";
			shopisimleri10 [8] = "Dökme Dondurma";
			shopisimleri10 [9] = "Bergamotlu Dondurma";
			shopisimleri10 [10] = "Hazır Dondurma";
			shopisimleri10 [11] = "Çilekota Dondurma";
			shopisimleri10 [12] = "3 Katlı Dondurma";

			shopisimleri11 [0] = "Mevye Suyu 1"; 
			shopisimleri11 [1] = "Mevye Suyu 2";
			shopisimleri11 [2] = "Mevye Suyu 3";
			shopisimleri11 [3] = "Mevye Suyu 4";
			shopisimleri11 [4] = "MilkShake";
			shopisimleri11 [5] = "Limonata";
			shopisimleri11 [6] = "Mevye Suyu 5";
			shopisimleri11 [7] = "Mevye Suyu 6";
			shopisimleri11 [8] = "Mevye Suyu 7";
			shopisimleri11 [9] = "Mevye Suyu 8";
			shopisimleri11 [10] = "Mevye Suyu 9";
			shopisimleri11 [11] = "Mevye Suyu 10";
			shopisimleri11 [12] = "Mevye Suyu 11";

			shopisimleri12 [0] = "Özel Havuç";
			shopisimleri12 [1] = "Özel Portakal";
			shopisimleri12 [2] = "Özel Pizza";
			shopisimleri12 [3] = "Özel Yumurta";
			shopisimleri12 [4] = "Özel Yumurta 2";
			shopisimleri12 [5] = "Özel Domates";
			shopisimleri12 [6] = "Özel Mısır";
			shopisimleri12 [7] = "Özel Karpuz";
			shopisimleri12 [8] = "Özel Kek";
			shopisimleri12 [9] = "Özel Ot";
			shopisimleri12 [10] = "Özel Sandivic";
			shopisimleri12 [11] = "Özel Çilek";
			shopisimleri12 [12] = "Özel Patates";

				// Written after every table in this branch, so if an assignment above threw, this
				// message would keep its previous value, null on a first run.
				CannotPlayMessage="Bou Oyun Oyanayamaz. :(";
    }

    else {

		// Reached for any stored value other than 90 and for a missing key. All food tables must
		// be filled before the copy calls near the end of this branch, because those calls read
		// the food arrays. Moving the copies above the food blocks would copy nulls, or the other
		// set's names if a previous Start had loaded them.
		yemekisimleri1 [0] = "Bacon";
		yemekisimleri1 [1] = "Egg";
		yemekisimleri1 [2] = "Cheese";
		yemekisimleri1 [3] = "Olive";
		yemekisimleri1 [4] = "Strawberry Jam";
		yemekisimleri1 [5] = "Orange Jam";
		yemekisimleri1 [6] = "Honey";
		yemekisimleri1 [7] = "Nutella";
		yemekisimleri1 [8] = "Waffle";
		yemekisimleri1 [9] = "croissants";
		yemekisimleri1 [10] = "Kellogg";
		yemekisimleri1 [11] = "Kellogg Fruit";
		yemekisimleri1 [12] = "pancakes";
		
		yemekisimleri2 [0] = "Red Sugar";
		yemekisimleri2 [1] = "Green Candy";
		yemekisimleri2 [2] = "Orange Candy";
		yemekisimleri2 [3] = "Purple Candy";
		yemekisimleri2 [4] = "Dark Sugar";
		yemekisimleri2 [5] = "Yellow Sugar";
		yemekisimleri2 [6] = "Blue Candy";
		yemekisimleri2 [7] = "Lux Sugar";
		yemekisimleri2 [8] = "Pink Candy";
		yemekisimleri2 [9] = "Sugar Cane";
		yemekisimleri2 [10] = "Round Sugar";
		yemekisimleri2 [11] = "Sweet Sugar";
		yemekisimleri2 [12] = "Lollipop";
		
		yemekisimleri3 [0] = "Chocolate Cookies";
		yemekisimleri3 [1] = "Decorated Cookies";
		yemekisimleri3 [2] = "Heart biscuit";
		yemekisimleri3 [3] = "Salty Biscuit";
		yemekisimleri3 [4] = "Creamy Biscuits";
		yemekisimleri3 [5] = "Creamy Biscuits 2";
		yemekisimleri3 [6] = "Honeysuckle Biscuit";
		yemekisimleri3 [7] = "Orange Biscuit";
		yemekisimleri3 [8] = "Filled Biscuit";
		yemekisimleri3 [9] = "The Cookie";
		yemekisimleri3 [10] = "Diet Cookies";
		yemekisimleri3 [11] = "Diet Biscuit 2";
		yemekisimleri3 [12] = "Çörekl Biscuit";
		
		yemekisimleri4 [0] = "Pizza";
		yemekisimleri4 [1] = "Hot";
		yemekisimleri4 [2] = "Pie";
		yemekisimleri4 [3] = "sandwich";
		yemekisimleri4 [4] = "cheese sandwich";
		yemekisimleri4 [5] = "Chips";
		yemekisimleri4 [6] = "Chocolate Crispy";
		yemekisimleri4 [7] = "Hamburger";
		yemekisimleri4 [8] = "Chicken Burger";
		yemekisimleri4 [9] = "sousages";
		yemekisimleri4 [10] = "Sausage Skewer";
		yemekisimleri4 [11] = "Sausage Burger";
		yemekisimleri4 [12] = "Private Hamburgers";
		
		yemekisimleri5 [0] = "Apricot";
		yemekisimleri5 [1] = "Strawberry";
		yemekisimleri5 [2] = "Melon";
		yemekisimleri5 [3] = "Pineapple";
		yemekisimleri5 [4] = "Kiwi";
		yemekisimleri5 [5] = "Grape";
		yemekisimleri5 [6] = "orange";
		yemekisimleri5 [7] = "fig";
		yemekisimleri5 [8] = "Grapefruit";
		yemekisimleri5 [9] = "Apple";
		yemekisimleri5 [10] = "Red Apple";
		yemekisimleri5 [11] = "raspberry";
		yemekisimleri5 [12] = "banana";
		
		yemekisimleri6 [0] = "cucumber";
		yemekisimleri6 [1] = "eggplant";
		yemekisimleri6 [2] = "stuffed";
		yemekisimleri6 [3] = "carrots";
		yemekisimleri6 [4] = "Beans";
		yemekisimleri6 [5] = "Tomatoes";
		yemekisimleri6 [6] = "Egypt";
		yemekisimleri6 [7] = "Potato";
		yemekisimleri6 [8] = "Lettuce";
		yemekisimleri6 [9] = "Onions";
		yemekisimleri6 [10] = "garlic";
		yemekisimleri6 [11] = "Turnip";
		yemekisimleri6 [12] = "Radish";	
		
		// Here slots 1 and 2 both hold "Lentil", while the first branch gives them different
		// names. Equal text in one set does not mean equal text in the other, so slots must stay
		// the key.
		yemekisimleri7 [0] = "Forms soup";
		yemekisimleri7 [1] = "Lentil";
		yemekisimleri7 [2] = "Lentil";
		yemekisimleri7 [3] = "Yellow Lentils";
		yemekisimleri7 [4] = "Creamy Chicken";
		yemekisimleri7 [5] = "parsley soup";
		yemekisimleri7 [6] = "Tomato Soup";
		yemekisimleri7 [7] = "Crisp with bread soup";
		yemekisimleri7 [8] = "Green Lentils";
		yemekisimleri7 [9] = "Tripe Soup";
		yemekisimleri7 [10] = "Special Tomato Soup";
		yemekisimleri7 [11] = "Private Lentil Soup";
		yemekisimleri7 [12] = "Special Boi Soup";
		
		yemekisimleri8 [0] = "extinguishing Fish";
		yemekisimleri8 [1] = "Carp";
		yemekisimleri8 [2] = "Pinto";
		yemekisimleri8 [3] = "Bream Fish";
		yemekisimleri8 [4] = "Language Fish";
		yemekisimleri8 [5] = "anchovy";
		yemekisimleri8 [6] = "horse mackerel";
		yemekisimleri8 [7] = "butts";
		yemekisimleri8 [8] = "Shield";
		yemekisimleri8 [9] = "Sea Bass";
		yemekisimleri8 [10] = "mullet";
		yemekisimleri8 [11] = "Trout";
		yemekisimleri8 [12] = "Cancer";

		// Slots 5 and 6 share the text "Chocolate Cake" in this set. Code that looks up a dessert
		// by its label would always stop at slot 5.
		yemekisimleri9 [0] = "Round Sweet";
		yemekisimleri9 [1] = "Chocolate Desserts";
		yemekisimleri9 [2] = "Chocolate Desserts 2";
		yemekisimleri9 [3] = "Mini Cake";
		yemekisimleri9 [4] = "Strawberry Dessert";
		yemekisimleri9 [5] = "Chocolate Cake";
		yemekisimleri9 [6] = "Chocolate Cake";
		yemekisimleri9 [7] = "sugary cakes";
		yemekisimleri9 [8] = "Chocolate Cake 2";
		yemekisimleri9 [9] = "Custom Cakes";
		yemekisimleri9 [10] = "Custom Cakes 1";
		yemekisimleri9 [11] = "Custom Pie 2";
		yemekisimleri9 [12] = "pie";

		yemekisimleri10 [0] = "Strawberry Ice Cream";
		yemekisimleri10 [1] = "Chocolate Ice Cream";
		yemekisimleri10 [2] = "2 storey cream";
		yemekisimleri10 [3] = "Great Chocolate Ice Cream";
		yemekisimleri10 [4] = "3 Top Ice Cream";
		yemekisimleri10 [5] = "cream sauce";
		yemekisimleri10 [6] = "cute ice cream";
		yemekisimleri10 [7] = "Strawberry Ice Cream 2";
		yemekisimleri10 [8] = "Pouring Ice Cream";
		yemekisimleri10 [9] = "bergamot ice cream";
		yemekisimleri10 [10] = "Ready Ice Cream";
		yemekisimleri10 [11] = "Çilekot ice cream";
		yemekisimleri10 [12] = "3 storey cream";

		yemekisimleri11 [0] = "fruit juice 1"; 
		yemekisimleri11 [1] = "fruit juice 2";
		yemekisimleri11 [2] = "fruit juice 3";
		yemekisimleri11 [3] = "fruit juice 4";
		yemekisimleri11 [4] = "milkshake";
		yemekisimleri11 [5] = "Lemonade";
		yemekisimleri11 [6] = "fruit juice 5";
		yemekisimleri11 [7] = "fruit juice 6";
		yemekisimleri11 [8] = "fruit juice 7";
		yemekisimleri11 [9] = "fruit juice 8";
		yemekisimleri11 [10] = "fruit juice 9";
		yemekisimleri11 [11] = "fruit juice 10";
		yemekisimleri11 [12] = "fruit juice 11";

		yemekisimleri12 [0] = "Private carrots";
		yemekisimleri12 [1] = "Custom Orange";
		yemekisimleri12 [2] = "Special Pizza";
		yemekisimleri12 [3] = "special eggs";
		yemekisimleri12 [4] = "Special Egg 2";
		yemekisimleri12 [5] = "Special Tomato";
		yemekisimleri12 [6] = "Private Egypt";
		yemekisimleri12 [7] = "Private Watermelon";
		yemekisimleri12 [8] = "Custom Cake";
		yemekisimleri12 [9] = "Private Grass";
		yemekisimleri12 [10] = "Private sandwich";
		yemekisimleri12 [11] = "Custom Strawberry";
		yemekisimleri12 [12] = "Private Potato";	
		

		// Shop tables 1 to 5 are written out in full. Slots 7 to 12 of table 4 repeat food table 4
		// as literals rather than by copying, so they do not follow later edits to food table 4.
		shopisimleri1[0]= "Original";
		shopisimleri1[1]= "Red";
		shopisimleri1[2]= "Yellow";
		shopisimleri1[3]= "Green";
		shopisimleri1[4]= "blue";
		shopisimleri1[5]= "Dark Blue";
		shopisimleri1[6]= "Purple";
		shopisimleri1[7]= "white";
		shopisimleri1[8]= "gray";
		shopisimleri1[9]= "gray";	
		shopisimleri1[10]= "gray";		
		shopisimleri1[11]= "gray";
		shopisimleri1[12]= "gray";	
		
		shopisimleri2[0]= "Original";
		shopisimleri2[1]= "Red Dress";
		shopisimleri2[2]= "Green Dress";
		shopisimleri2[3]= "Blue Dress";
		shopisimleri2[4]= "Orange Dress";
		shopisimleri2[5]= "Pattern Orange";
		shopisimleri2[6]= "Black Clothes";
		shopisimleri2[7]= "Pattern Yellow";
		shopisimleri2[8]= "Pattern Pink";
		shopisimleri2[9]= "Pattern Green";
		shopisimleri2[10]= "Pattern Red";
		shopisimleri2[11]= "Pattern Dark Blue";
		shopisimleri2[12]= "Pattern Blue";
		
		shopisimleri3[0]= "Original";
		shopisimleri3[1]= "B-2";
		shopisimleri3[2]= "B-3";
		shopisimleri3[3]= "B-4";
		shopisimleri3[4]= "B-5";
		shopisimleri3[5]= "B-6";
		shopisimleri3[6]= "B-7";
		shopisimleri3[7]= "B-8";
		shopisimleri3[8]= "B-9";
		shopisimleri3[9]= "B-10";
		shopisimleri3[10]= "B-11";
		shopisimleri3[11]= "B-12";
		shopisimleri3[12]= "B-13";
		
		// As in the first branch, slots 7 to 12 equal food table 4 slots 7 to 12. Here that holds
		// only while both literal lists are kept in step.
		shopisimleri4[0]= "Original";
		shopisimleri4[1]= "Lamp-2";
		shopisimleri4[2]= "Lamp-3";
		shopisimleri4[3]= "Lamp-4";
		shopisimleri4[4]= "Lamp-5";
		shopisimleri4[5]= "Lamp-6";
		shopisimleri4[6]= "Lamp-7";
		shopisimleri4[7] = "Hamburger";
		shopisimleri4[8] = "Chicken Burger";
		shopisimleri4[9] = "sousages";
		shopisimleri4[10] = "Sausage Skewer";
		shopisimleri4[11] = "Sausage Burger";
		shopisimleri4[12] = "Private Hamburgers";
		
		shopisimleri5[0]= "Original";
		shopisimleri5[1]= "Soap-2";
		shopisimleri5[2]= "Soap-3";
		shopisimleri5[3]= "Soap-4";
		shopisimleri5[4]= "Soap-5";
		shopisimleri5[5]= "Soap-6";
		shopisimleri5[6]= "Soap-7";
		shopisimleri5[7]= "Soap-8";
		shopisimleri5[8]= "Soap-9";
		shopisimleri5[9]= "Soap-10";
		shopisimleri5[10]= "Original";
		shopisimleri5[11]= "DU";
		shopisimleri5[12]= "banana";
		
		// As in the Turkish branch, shopisimleri6 slots 11 and 12 and tables 7 to 12 repeat the
		// matching food names slot for slot; they are copied in, each table keeping its own array.
		shopisimleri6[0]= "Original";
		// Slots 1 to 10 are set one by one. Slot 0 is set just above and slots 11 and 12 are
		// filled by the copy below, so all 13 slots are written.
		shopisimleri6[1]= "Shower Head-2";
		shopisimleri6[2]= "Shower Head-3";
		shopisimleri6[3]= "Shower Head-4";
		shopisimleri6[4]= "Shower Heads-5";
		shopisimleri6[5]= "Shower Head-6";
		shopisimleri6[6]= "Shower Head-7";
		shopisimleri6[7]= "Shower Head-8";
		shopisimleri6[8]= "Shower Head-9";
		shopisimleri6[9]= "Shower Head-10";
		shopisimleri6[10]= "Shower Heads-11";
		// Copies two elements, source indexes 11 and 12 of food table 6, into indexes 11 and 12 of
		// shop table 6. Start 11 plus count 2 reaches exactly the array length of 13. A larger
		// count or a later start would make Array.Copy throw ArgumentException and end Start
		// before the messages are set.
		System.Array.Copy(yemekisimleri6, 11, shopisimleri6, 11, 2);
		// CopyTo writes all 13 food slots into the shop table from index 0, overwriting every
		// slot. Both arrays are 13 long, so any start index above 0 would leave too little room
		// and throw ArgumentException.
		yemekisimleri7.CopyTo(shopisimleri7, 0);
		// Copies for tables 8 to 12 follow the same rule. Each copies element references into a
		// separate shop array, so a later slot assignment in either array leaves the other
		// unchanged.
		yemekisimleri8.CopyTo(shopisimleri8, 0);
		yemekisimleri9.CopyTo(shopisimleri9, 0);
		yemekisimleri10.CopyTo(shopisimleri10, 0);
		yemekisimleri11.CopyTo(shopisimleri11, 0);
		yemekisimleri12.CopyTo(shopisimleri12, 0);

	// Both messages are set after the tables in this branch. If a copy above threw, they would
	// keep their previous values, null on a first run.
	hicyemekyok = "Buy Food";
	CannotPlayMessage="Bou can't play. :(";
    }
	
}
	
/// <summary>
/// Has an empty body, so nothing re-reads the saved value while the component runs. A changed
/// "Ulke" value only takes effect when a Global component's Start runs again.
/// </summary>
void Update () {
		
	}
}
