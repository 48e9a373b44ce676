// The scenes of the build, made as the scripts expect them: every public reference filled, blank
// placeholder art with its own name, tags and colliders where the scripts look for them. Prefabs
// that the scripts Instantiate are templates kept out of the scene.
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace BouHost
{
	/// <summary>
	/// Each builder runs inside Engine.LoadScene while the engine is building. Components added
	/// here are not woken one by one; Awake runs for all of them once the whole scene exists.
	/// </summary>
	public static class Scenes
	{
		static bool registered;

		/// <summary>The build's scenes in build-index order; Language is the first.</summary>
		public static void Register()
		{
			// Without this guard a second Register would append the scenes again after the first
			// nine.
			if (registered) return;
			registered = true;
			// The order of these calls is the build index: Language is 0, the scene Host.Start
			// loads.
			Engine.RegisterScene("Language", Language);
			Engine.RegisterScene("GameSelectMenu", GameSelectMenu);
			Engine.RegisterScene("Shopping", Shopping);
			Engine.RegisterScene("Yemekler", Yemekler);
			Engine.RegisterScene("PianoBou", PianoBou);
			Engine.RegisterScene("ShootingBou", ShootingBou);
			Engine.RegisterScene("BallBou", BallBou);
			Engine.RegisterScene("GameOver", GameOverScreen);
			Engine.RegisterScene("HighScore", HighScore);
		}

		static void Language()
		{
			MainCamera(5);
			Language language = new GameObject("Language").AddComponent<Language>();
			language.canvas_scaler = CanvasScaler();
			Picture("Turkish", Art.Sprite("bayrak_tr"));
			Picture("English", Art.Sprite("bayrak_en"));
			GameObject bou = Thing("Bou", Art.Sprite("bou"), 0, 0);
			BlinkingEyes eyes = bou.AddComponent<BlinkingEyes>();
			// The eyes are children of Bou, so their positions are local: 0.4 either side and 0.5
			// up.
			eyes.LeftEye = Thing("SolGoz", Art.Sprite("goz_acik"), -0.4f, 0.5f, parent: bou);
			eyes.RightEye = Thing("SagGoz", Art.Sprite("goz_acik"), 0.4f, 0.5f, parent: bou);
			eyes.MealSequence = new int[0];
		}

		static void GameSelectMenu()
		{
			Camera camera = MainCamera(5);
			MainMenu_Duzen home = camera.gameObject.AddComponent<MainMenu_Duzen>();
			GameObject global = new GameObject("Global");
			global.AddComponent<Global>();
			global.AddComponent<AppPaused>();
			home.canvas_scaler = CanvasScaler();
			home.odaarkaplani = Picture("OdaArkaplani", Art.Sprite("oda"));
			home.oyunbuttonu = Picture("OyunButonu", Art.Sprite("oyun_butonu")).gameObject;
			home.game = Hidden(Picture("Oyunlar", Art.Sprite("oyunlar")).gameObject);
			home.gamepanel = Hidden(Picture("OyunPaneli", Art.Sprite("oyun_paneli")).gameObject);
			home.shoppanel = Hidden(Picture("MagazaPaneli", Art.Sprite("magaza_paneli")).gameObject);
			home.buzdolabiarka = Hidden(Picture("BuzdolabiArka", Art.Sprite("buzdolabi_ic")).gameObject);
			home.buzdolabiyazi = Hidden(Label("BuzdolabiYazi", "Fridge").gameObject);
			// Fills the fields buzdolabiurun_1 to buzdolabiurun_12 by name. Each name must match a
			// public field exactly, or GetField returns null and SetValue throws.
			for (int i = 1; i <= 12; i++)
				typeof(MainMenu_Duzen).GetField("buzdolabiurun_" + i).SetValue(home,
					Hidden(Picture("BuzdolabiUrun_" + i, Art.Sprite("buzdolabi_urun_" + i)).gameObject));
			home.altin = Label("Altin");
			home.odaismi = Label("OdaIsmi");
			home.yemekadedi = Label("YemekAdedi");
			home.yemek_yuzde_t = Label("YemekYuzde");
			home.saglik_yuzde_t = Label("SaglikYuzde");
			home.oyun_yuzde_t = Label("OyunYuzde");
			home.uyku_yuzde_t = Label("UykuYuzde");
			home.test_yazi = Label("TestYazi");
			home.uyari = Label("Uyari");
			// The warning label is hidden by deactivating its object, like the panels passed
			// through Hidden.
			home.uyari.gameObject.SetActive(false);
			home.uyari_panel = Hidden(Picture("UyariPaneli", Art.Sprite("uyari_paneli")).gameObject);

			// Bou carries the Player tag and a 2 by 2.5 trigger box.
			GameObject bou = Thing("Bou", Art.Sprite("anaboya_0"), 0, -0.36f, "Player");
			Box(bou, 2, 2.5f, true);
			home.karekter = bou;
			home.anim = bou.AddComponent<Animator>();
			// The Animator exists but starts disabled, so Show does not list Bou as animating
			// until a script enables it.
			home.anim.enabled = false;
			home.kiyafet = Thing("Kiyafet", Art.Sprite("kiyafet_0"), 0, 0, parent: bou);
			home.eye1 = Hidden(Thing("GozKapagi1", Art.Sprite("goz_kapali"), -0.4f, 0.5f, parent: bou));
			home.eye2 = Hidden(Thing("GozKapagi2", Art.Sprite("goz_kapali"), 0.4f, 0.5f, parent: bou));
			home.Uykukapagi1 = Hidden(Thing("UykuKapagi1", Art.Sprite("uyku_kapagi"), -0.4f, 0.5f, parent: bou));
			home.Uykukapagi2 = Hidden(Thing("UykuKapagi2", Art.Sprite("uyku_kapagi"), 0.4f, 0.5f, parent: bou));
			home.UykuArka = Hidden(Thing("UykuArka", Art.Sprite("uyku_arka"), 0, 0));

			// No sprite is given, but Thing still adds a SpriteRenderer for the "yemek" tag, so a
			// script can assign the food's picture later.
			home.yemek = Thing("Yemek", null, 0, -4, "yemek");
			Box(home.yemek, 1, 1, true);
			home.yemek.AddComponent<FoodZone>();
			home.dolap = Thing("Buzdolabi", Art.Sprite("buzdolabi"), -2, 1, "fridge");
			// The fridge's box is solid rather than a trigger, unlike Bou's, the food's and the
			// soap's.
			Box(home.dolap, 1.2f, 2.5f, false);
			home.odaaksesuari = Thing("Masa", Art.Sprite("masa"), 0, -3.2f);
			home.sabun = Thing("Sabun", Art.Sprite("sabun_0"), 0, -4.31f, "sabun");
			Box(home.sabun, 1, 0.6f, true);
			home.sabun.AddComponent<banyo>();
			home.dusbasligi = Thing("DusBasligi", Art.Sprite("dus_0"), -2.51f, -4.31f, "dusbasligi");
			Box(home.dusbasligi, 1, 1, false);
			// The water is a child of the shower head. Its particle hits cover 1.5 by 3, centred
			// 1.5 below the head, where FoamCleaner removes foam.
			GameObject spray = Thing("DusSuyu", null, 0, 0, parent: home.dusbasligi);
			ParticleSystem water = spray.AddComponent<ParticleSystem>();
			water.hitOffset = new Vector2(0, -1.5f);
			water.hitSize = new Vector2(1.5f, 3);
			spray.AddComponent<FoamCleaner>();
			home.duseffectiyikama = Hidden(spray);
			GameObject foam = Thing("Kopuk", Art.Sprite("kopuk"), 0, 0, "kopuk");
			Box(foam, 0.5f, 0.5f, true);
			foam.AddComponent<FoamCleaner>();
			// The foam is built in the scene and then taken out as a template, so scripts can
			// Instantiate copies of it.
			home.kopuk = Engine.Template(foam);
			home.Yatak = Thing("Yatak", Art.Sprite("yatak_0"), 0, -2.2f);
			home.GeceLambasi = Thing("GeceLambasi", Art.Sprite("lamba_0"), 2, 2, "Lamba");
			Box(home.GeceLambasi, 0.8f, 1.2f, false);

			// Each sound source sits on its own object; clip lengths are in seconds.
			home.source = new GameObject("HorlamaSesi").AddComponent<AudioSource>();
			home.source.clip = Art.Clip("uyku", 2);
			home.Ses = new GameObject("Ses").AddComponent<AudioSource>();
			home.Ses.clip = Art.Clip("dus", 2);
			home.horlama = Art.Clip("horlama", 2);
			home.deneme = Art.Clip("deneme", 0.5f);
			home.deneme2 = Art.Clip("deneme2", 1);

			// Each array is prefix + 0 to 12. Art caches sprites by name, so kiyafettipleri[0] is
			// the same Sprite that Kiyafet shows as "kiyafet_0".
			home.kiyafettipleri = Art.Sprites("kiyafet_", 13);
			home.anaboyatipleri = Art.Sprites("anaboya_", 13);
			home.yerkenkitipleri = Art.Sprites("yerken_", 13);
			home.yemekhanetipleri = Art.Sprites("yemekhane_", 13);
			home.yataktipleri = Art.Sprites("yatakta_", 13);
			home.yataklar = Art.Sprites("yatak_", 13);
			home.sabunlar = Art.Sprites("sabun_", 13);
			home.lambalar = Art.Sprites("lamba_", 13);
			home.duslar = Art.Sprites("dus_", 13);
			home.Esneme = Art.Sprites("esneme_", 13);
			home.Esneme0 = Art.Sprites("esneme0_", 13);
			home.Esneme1 = Art.Sprites("esneme1_", 13);
			home.Esneme2 = Art.Sprites("esneme2_", 13);
			home.yataktipi = Art.Sprite("yatakta");
			home.anatip = Art.Sprite("anaboya");
			home.yemekhanetipi = Art.Sprite("yemekhane");
			home.yerkenkitipi = Art.Sprite("yerken");
			// 156 food sprites are 12 categories of 13; yemekdizi starts as 156 zeros.
			home.AllSprites = Art.Sprites("yemek_", 156);
			home.yemekdizi = new int[156];
		}

		/// <summary>The item pictures of shop category c: the home's colour, outfit, bed, lamp, soap and
		/// shower head art for 1 to 6.</summary>
		public static Sprite[] ShopArt(int c)
		{
			string[] home = { "anaboya_", "kiyafet_", "yatak_", "lamba_", "sabun_", "dus_" };
			// c must be at least 1. Categories 1 to 6 reuse the home's arrays, so c = 3 returns
			// the same objects as home.yataklar, while c = 8 gives esya8_0 to esya8_12.
			return Art.Sprites(c <= 6 ? home[c - 1] : "esya" + c + "_", 13);
		}

		static void Shopping()
		{
			MainCamera(5);
			Shoppingg shop = new GameObject("Shopping").AddComponent<Shoppingg>();
			shop.MainScreen = Ui<RectTransform>("MainScreen");
			shop.canvas_scaler = CanvasScaler();
			shop.altinsayisi = Label("Altin");
			// Thirteen cards, index 0 to 12: a Canvas, an image without a sprite, a name label,
			// and buy and use buttons.
			shop.shop_cnvs = Enumerable.Range(0, 13).Select(i => Ui<Canvas>("Kart_" + i)).ToArray();
			shop.shop_img = Enumerable.Range(0, 13).Select(i => Picture("Resim_" + i, null)).ToArray();
			shop.shop_txt = Enumerable.Range(0, 13).Select(i => Label("Isim_" + i)).ToArray();
			shop.buy_b = Enumerable.Range(0, 13).Select(i => Picture("SatinAl_" + i, Art.Sprite("satin_al"))).ToArray();
			shop.get_b = Enumerable.Range(0, 13).Select(i => Picture("Kullan_" + i, Art.Sprite("kullan"))).ToArray();
			// Fields shopresimleri1 to shopresimleri12 are set by name with the category art.
			for (int c = 1; c <= 12; c++) typeof(Shoppingg).GetField("shopresimleri" + c).SetValue(shop, ShopArt(c));
		}

		static void Yemekler()
		{
			MainCamera(5);
			yemeklerana shop = new GameObject("Yemekler").AddComponent<yemeklerana>();
			shop.MainScreen = Ui<RectTransform>("MainScreen");
			shop.canvas_scaler = CanvasScaler();
			shop.altinsayisi = Label("Altin");
			shop.FoodCanvases = Enumerable.Range(0, 13).Select(i => Ui<Canvas>("Kart_" + i)).ToArray();
			shop.yemek_img = Enumerable.Range(0, 13).Select(i => Picture("Resim_" + i, null)).ToArray();
			// Food pictures start without sprites, as the shop's do.
			shop.yemek_txt = Enumerable.Range(0, 13).Select(i => Label("Isim_" + i)).ToArray();
			// The same art as the home's AllSprites: food s of category c is yemek_{(c-1)*13+s}.
			for (int c = 1; c <= 12; c++)
				typeof(yemeklerana).GetField("yemekresimleri" + c).SetValue(shop, Art.Sprites("yemek_", 156).Skip((c - 1) * 13).Take(13).ToArray());
		}

		static void PianoBou()
		{
			Camera camera = MainCamera(5);
			GameController game = camera.gameObject.AddComponent<GameController>();
			game.Sound = new GameObject("Muzik").AddComponent<AudioSource>();
			game.Sound.clip = Art.Clip("piyano", 60);
			game.score_t = Label("Skor");
			game.coin_t = Label("Altin");
			// Both sit above a size-5 view: the ceiling at y 6 and the row of keys at y 10.
			GameObject ceiling = Thing("Ceiling", null, 0, 6);
			GameObject row = Thing("SkyPanelGroup", null, 0, 10);
			row.AddComponent<Tile>();
			row.AddComponent<gecit>().NextSegment = ceiling;
			for (int i = 1; i <= 4; i++)
			{
				// Key i is centred at -2.25 + 1.5(i-1), that is -2.25, -0.75, 0.75 and 2.25. At
				// width 1.5 the four keys fill -3 to 3 with no gaps, at the row's height.
				GameObject panel = Thing("SkyPanel" + i, Art.Sprite("panel_" + i, 150, 300), -2.25f + 1.5f * (i - 1), 0, "tus", row);
				Box(panel, 1.5f, 3, false);
				panel.AddComponent<gameoverpiano>().Ceiling = ceiling;
				// Fields SkyPanel1 to SkyPanel4 are set by name.
				typeof(GameController).GetField("SkyPanel" + i).SetValue(game, panel);
			}
			game.SkyPanelGroup = row;
		}

		static void ShootingBou()
		{
			Camera camera = MainCamera(5);
			GameController2 game = camera.gameObject.AddComponent<GameController2>();
			// A sound source on the camera, with no clip of its own.
			camera.gameObject.AddComponent<AudioSource>();
			Thing("Gokyuzu", Art.Sprite("gokyuzu"), 0, 0).AddComponent<ScrollUV>();
			// Flyers start at sabit (-4, 1); kotusabit sits lower, at (-4, -2).
			game.sabit = Thing("Sabit", null, -4, 1);
			game.kotusabit = Thing("KotuSabit", null, -4, -2);
			game.obje = Flyer("kus_1", "select", game.sabit);
			game.obje2 = Flyer("kus_2", "select", game.sabit);
			game.obje3 = Flyer("kus_3", "select", game.sabit);
			// Birds carry the tag "select" and the monster "canavar", so scripts can tell them
			// apart.
			game.dusman = Flyer("canavar", "canavar", game.sabit);
			GameObject blood = Thing("kan", Art.Sprite("kan"), 0, 0);
			blood.AddComponent<silme>().zaman = 0.5f;
			// The blood effect is a template with a silme time of 0.5.
			game.kaneffecti = Engine.Template(blood);
			// Bou's tail, middle and head lie side by side at y -4, 0.8 apart.
			game.LastSegment = Thing("BouKuyruk", Art.Sprite("bou_kuyruk"), -0.8f, -4).GetComponent<SpriteRenderer>();
			game.orta = Thing("BouOrta", Art.Sprite("bou_orta"), 0, -4).GetComponent<SpriteRenderer>();
			game.HeadSegment = Thing("BouBas", Art.Sprite("bou_bas"), 0.8f, -4).GetComponent<SpriteRenderer>();
			game.sure = Ui<GUIText>("Sure");
			game.score_t = Label("Skor");
			game.coin_t = Label("Altin");
			game.shoot = Art.Clip("ates", 0.3f);
			game.scoresound = Art.Clip("puan", 0.5f);
		}

		/// <summary>A bird or the monster: it starts at sabit and flies right (ssprite), and goes after
		/// 20 seconds (removeAftertime).</summary>
		static GameObject Flyer(string name, string tag, GameObject sabit)
		{
			// Copies sabit's position when the template is made.
			GameObject flyer = Thing(name, Art.Sprite(name), sabit.transform.position.x, sabit.transform.position.y, tag);
			Box(flyer, 1, 1, true);
			flyer.AddComponent<Rigidbody2D>();
			ssprite flight = flyer.AddComponent<ssprite>();
			flight.sabit = sabit;
			// The second flight frame is the sprite named name + "_2", such as "kus_1_2".
			flight.kusSprite = Art.Sprite(name + "_2");
			flyer.AddComponent<removeAftertime>();
			// Returned as a template, kept out of the scene until a script Instantiates it.
			return Engine.Template(flyer);
		}

		static void BallBou()
		{
			MainCamera(5);
			GameOver overlay = new GameObject("GameManager").AddComponent<GameOver>();
			GameObject panel = Thing("GameOverPanel", Art.Sprite("panel"), 0, 0);
			overlay.GameOverr = panel;
			overlay.gameover = Thing("GameOverYazi", Art.Sprite("game_over"), 0, 2, parent: panel);
			// The menu and retry boxes are tagged children of the panel, so they show and hide
			// with it.
			Box(Thing("Menu", Art.Sprite("menu"), -1, -1, "menu", panel), 1.5f, 1, false);
			Box(Thing("Retry", Art.Sprite("retry"), 1, -1, "retry", panel), 1.5f, 1, false);
			// The panel starts inactive and its score texts disabled, until the round ends.
			panel.SetActive(false);
			overlay.YourScoreText = Ui<GUIText>("YourScore");
			overlay.YourScoreText.enabled = false;
			overlay.HighScoreText = Ui<GUIText>("HighScore");
			overlay.HighScoreText.enabled = false;
			BallDragTracker tracker = new GameObject("DragTracker").AddComponent<BallDragTracker>();
			tracker.BallObject = Thing("Ball", Art.Sprite("top"), 0, -2, "ball");
			// The ball's box is solid and tagged "ball".
			Box(tracker.BallObject, 1, 1, false);
		}

		static void GameOverScreen()
		{
			MainCamera(5);
			gameover_s screen = new GameObject("GameOverScreen").AddComponent<gameover_s>();
			screen.canvas_scaler = CanvasScaler();
			screen.score_t = Label("Skor");
			screen.coin_t = Label("Altin");
			screen.hits_t = Label("Mesaj");
		}

		static void HighScore()
		{
			MainCamera(5);
			highscore screen = new GameObject("HighScore").AddComponent<highscore>();
			screen.canvas_scaler = CanvasScaler();
			screen.highscore_t = Label("YuksekSkor");
			screen.gamename_t = Label("OyunAdi");
		}

		static Camera MainCamera(float size)
		{
			GameObject o = new GameObject("Main Camera");
			// MainCamera is the tag Unity's Camera.main looks for; Host's tap and show use that
			// camera.
			o.tag = "MainCamera";
			// Only x and y matter to Host's visibility test; z keeps the camera in front of the
			// sprites.
			o.transform.position = new Vector3(0, 0, -10);
			Camera camera = o.AddComponent<Camera>();
			camera.orthographicSize = size;
			return camera;
		}

		/// <summary>A world object, drawn by a SpriteRenderer.</summary>
		static GameObject Thing(string name, Sprite sprite, float x, float y, string tag = null, GameObject parent = null)
		{
			GameObject o = new GameObject(name);
			if (tag != null) o.tag = tag;
			if (parent != null) o.transform.parent = parent.transform;
			o.transform.localPosition = new Vector3(x, y, 0);
			if (sprite != null || tag == "yemek") o.AddComponent<SpriteRenderer>().sprite = sprite;
			return o;
		}

		static void Box(GameObject o, float width, float height, bool trigger)
		{
			// Triggers report overlaps; the others collide as solid boxes.
			BoxCollider2D box = o.AddComponent<BoxCollider2D>();
			box.size = new Vector2(width, height);
			box.isTrigger = trigger;
		}

		static GameObject Hidden(GameObject o)
		{
			o.SetActive(false);
			return o;
		}

		/// <summary>
		/// Every UI object gets a RectTransform. When T is RectTransform itself, that one is
		/// returned instead of adding a second.
		/// </summary>
		static T Ui<T>(string name) where T : Component, new()
		{
			GameObject o = new GameObject(name);
			RectTransform rect = o.AddComponent<RectTransform>();
			return typeof(T) == typeof(RectTransform) ? (T)(Component)rect : o.AddComponent<T>();
		}

		static Text Label(string name, string text = "")
		{
			Text label = Ui<Text>(name);
			label.text = text;
			return label;
		}

		static Image Picture(string name, Sprite sprite)
		{
			Image image = Ui<Image>(name);
			image.sprite = sprite;
			return image;
		}

		/// <summary>
		/// Each call makes its own object named "Canvas" with a Canvas and its scaler, so every
		/// scene has one.
		/// </summary>
		static CanvasScaler CanvasScaler()
		{
			CanvasScaler scaler = Ui<Canvas>("Canvas").gameObject.AddComponent<CanvasScaler>();
			return scaler;
		}
	}
}
