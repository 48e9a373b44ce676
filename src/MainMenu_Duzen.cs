/*
 * Runs the main scene's character rooms as one Unity component. Button handlers move between five
 * rooms by flipping bool flags, and Update redraws the matching props, poses, background colour
 * and title every frame. Lasting state is kept in PlayerPrefs and read back each frame: stat
 * percentages, the coin total, "Shop"+n selection marks, "yemek"+n food counts and the selected
 * food index. Update clamps the stats and applies the marked sprites from those keys. Pointer
 * input drags the food, soap and shower head, and releasing while eating uses up one unit of food
 * and raises the food stat. Other handlers write a PlayerPrefs key and load another scene, and
 * Start seeds the defaults on first launch.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Exactly one of oyunodasi, yemekodasi, banyo, laboratuvar and yatakodasi is expected to be true
/// at a time. The room handlers keep that rule by clearing the old flag whenever they set the new
/// one. Update's if/else chain tests the flags in that order, so if two were ever true, the first
/// one listed is the room drawn.
/// </summary>
[System.Serializable]
public class MainMenu_Duzen : MonoBehaviour
{
    
    /// <summary>
    /// Mini-game objects. Oyun turns them on, and Escape turns them off again.
    /// </summary>
    public GameObject game;
    public GameObject shoppanel;
    public GameObject gamepanel;

    
    /// <summary>
    /// When set in the Inspector, Start wipes every PlayerPrefs key and reseeds the defaults on
    /// each launch.
    /// </summary>
    public bool load;
    
 
    /// <summary>
    /// game_t and shop_t record whether the game panel or the shop panel is open. Escape reads them
    /// to decide between closing an overlay and quitting the app.
    /// </summary>
    public bool game_t;
    public bool shop_t;

    
    /// <summary>
    /// Fridge overlay: a background, a caption and twelve item buttons. Update shows or hides all
    /// of them together from buzdolabiacik.
    /// </summary>
    public GameObject buzdolabiarka;
    public GameObject buzdolabiyazi;
    public GameObject buzdolabiurun_1;
    public GameObject buzdolabiurun_2;
    public GameObject buzdolabiurun_3;
    public GameObject buzdolabiurun_4;
    public GameObject buzdolabiurun_5;
    public GameObject buzdolabiurun_6;
    public GameObject buzdolabiurun_7;
    public GameObject buzdolabiurun_8;
    public GameObject buzdolabiurun_9;
    public GameObject buzdolabiurun_10;
    public GameObject buzdolabiurun_11;
    public GameObject buzdolabiurun_12;
    /// <summary>
    /// Set when a collider tagged "fridge" is pressed, or by Shop_8. Cleared only by Escape. While
    /// it is true, the dining-room food logic is skipped and the food buttons do nothing.
    /// </summary>
    public bool buzdolabiacik;
    
    
    public Text altin;
    
 
    public Text odaismi;
    public GameObject odaaksesuari;
    public GameObject karekter;
    public GameObject kiyafet;
    
    
    public GameObject Yatak;
    
    
    public GameObject GeceLambasi;
    
    
    
    public GameObject dusbasligi;
    
    public GameObject sabun;
    
    /// <summary>
    /// Its colour is rewritten each frame to the current room's background colour.
    /// </summary>
    public Image odaarkaplani;
    
    public GameObject oyunbuttonu;
    public GameObject dolap;
    
    /// <summary>
    /// Room flags. oyunodasi starts true, so the first frame draws that room.
    /// </summary>
    public bool oyunodasi=true;
    public bool yemekodasi;
    public bool yatakodasi;
    
    /// <summary>
    /// Static and not serialized, so Unity never sets it from the Inspector. While it is true,
    /// holding the pointer shows the eating pose, and releasing consumes a unit of the selected
    /// food.
    /// </summary>
    [System.NonSerialized] public static bool yemekyiyor;
    
  
    
    public bool banyo;
    public bool laboratuvar;

    public GameObject eye1;
    public GameObject eye2;
    
    public GameObject yemek;
    /// <summary>
    /// True while the food sprite follows the pointer. It is set by pressing a collider tagged
    /// "yemek" and cleared on any release.
    /// </summary>
    public bool almouseyi;
    /// <summary>
    /// nextBlink is the Time.time at which the next blink starts. The delay before it is drawn
    /// between nextBlinkm and nextBlinkmax seconds.
    /// </summary>
    private float nextBlink = 0;
    private float nextBlinkm = 2.0f;
    private float nextBlinkmax = 4.0f;
    /// <summary>
    /// Per-food stock counts, refilled from "yemek"+i for i in 0..155 every frame. It needs at
    /// least 156 elements, or the refill loop throws.
    /// </summary>
    public int[] yemekdizi;
    /// <summary>
    /// True while the yemekyeme coroutine runs. It stops Update from overwriting the eating
    /// animation's frames with the static poses.
    /// </summary>
    public bool yemekyemeanimesi=false;
    public int yemeksaydirma = 0;
    
    /// <summary>
    /// Shared loop counters used by Update, the food search methods and the coroutines. A coroutine
    /// runs each of its loops to the end before yielding, so the loops never interleave within one
    /// frame.
    /// </summary>
    public int CurrentIndex;
    public int SearchOffset;
    
    public Sprite[] Esneme;
    
    public Sprite yataktipi;
    public Sprite anatip;
    public Sprite yemekhanetipi;
    public Sprite yerkenkitipi;
    /// <summary>
    /// Each of these per-look arrays is indexed by the marked entry's offset inside its group of 13
    /// "Shop" keys, so each needs at least 13 elements.
    /// </summary>
    public Sprite[] kiyafettipleri;
    public Sprite[] anaboyatipleri;
    public Sprite[] yerkenkitipleri;
    public Sprite [] yemekhanetipleri;
    public Sprite [] yataktipleri;
    public Sprite [] yataklar;
    public Sprite [] sabunlar;
    public Sprite [] lambalar;
    public Sprite [] duslar;
    public Sprite [] Esneme0;
    public Sprite [] Esneme1;
    public Sprite [] Esneme2;
    
    /// <summary>
    /// The food sprites, indexed the same way as yemekdizi and the "yemek"+n keys. The food search
    /// compares the shown sprite against these entries to recover its index.
    /// </summary>
    public Sprite [] AllSprites;//156
    
    /// <summary>
    /// When true at the end of Start's first checks, Start writes the default marks, stats and coin
    /// total.
    /// </summary>
    public bool yemekekle=false;
    /// <summary>
    /// Stock counter. The dining room only tests it for being above zero.
    /// </summary>
    public int yemekvarmi = 0;
    
    /// <summary>
    /// Set by sonrakiyemek, oncekiyemek and the consumption path. Once set, the dining room shows
    /// the food stored in "siradakiyemek" instead of picking the lowest stocked food.
    /// </summary>
    public bool yemekdegisiyor;
    public Text yemekadedi;
    
    /// <summary>
    /// Toggled by releasing on a collider tagged "Lamba". It is only acted on in the bedroom, and
    /// it is cleared whenever the bedroom is left through the room buttons.
    /// </summary>
    public bool Uyuyor=false;
    public GameObject UykuArka;
    public GameObject Uykukapagi1;
    public GameObject Uykukapagi2;
    public Animator anim;
    public AudioClip horlama;
    public AudioSource source;
    public bool playAudio = true;
    public GameObject duseffectiyikama;
    /// <summary>
    /// dusbasligihareket and sabunhareket are set by pressing the tagged shower head or soap. They
    /// are cleared on release, which also snaps the object back to its rest position.
    /// </summary>
    public bool dusbasligihareket;
    public GameObject kopuk;
    /// <summary>
    /// Static and not serialized. While it is true and the soap is being dragged, foam objects are
    /// spawned under the pointer.
    /// </summary>
    [System.NonSerialized] public static bool yikaniyor;
    public bool sabunhareket;
    
    public Text yemek_yuzde_t;
    public Text saglik_yuzde_t;
    public Text oyun_yuzde_t;
    public Text uyku_yuzde_t;
    /// <summary>
    /// Seconds left until the next sleep bonus. It counts down only while sleeping in the bedroom
    /// and is reset to 100 otherwise.
    /// </summary>
    public float uykuzamani =100;
    public CanvasScaler canvas_scaler;
    public Text test_yazi;
    public Text uyari;
    public GameObject uyari_panel;
    public AudioSource Ses;
    /// <summary>
    /// Gate so the shower sounds start only once per drag. It is cleared when the sounds start and
    /// set again on release.
    /// </summary>
    public bool Ses2=true;
    public AudioClip deneme;
    public AudioClip deneme2;
    
    /// <summary>
    /// Runs once when the scene starts. It seeds PlayerPrefs before the first Update reads them,
    /// relying on GetInt returning 0 for a key that does not exist.
    /// </summary>
    public void Start() //Start is called only once
    {

        
        // The time scale is global across scenes, so it is put back to normal speed here.
        Time.timeScale = 1;
        // OyunAcildi is 0 only before the first ever launch, so defaults are written once. With
        // load set, every key is wiped and the defaults are written again, as on a first launch.
        if (PlayerPrefs.GetInt("OyunAcildi")==0)
            yemekekle=true;

        // With load on, this mark is erased at once by DeleteAll, so the next launch is treated as
        // a first launch too.
        PlayerPrefs.SetInt("OyunAcildi",1);
        if(load) {
            PlayerPrefs.DeleteAll();
            yemekekle=true;
        }
        
        // "oyunbasladi" is missing only on a fresh or wiped store, so "altin" gets its 100 exactly
        // once per wipe.
        if(PlayerPrefs.GetInt("oyunbasladi")==0) {
            PlayerPrefs.SetInt("oyunbasladi",1);
            PlayerPrefs.SetInt("altin",100);
        }
        // Marks the first entry of five groups of 13 "Shop" keys (0, 13, 26, 39, 52) with 2, the
        // value Update looks for when choosing sprites. The four stats and "AnaPara" start at 100.
        // Group 65–77 gets no mark, so the shower head keeps its scene sprite until one of those
        // keys becomes 2.
        if(yemekekle) 
        {
            PlayerPrefs.SetInt("Shop"+0,2);
            PlayerPrefs.SetInt("Shop"+13,2);
            PlayerPrefs.SetInt("Shop"+26,2);
            PlayerPrefs.SetInt("Shop"+39,2);
            PlayerPrefs.SetInt("Shop"+52,2);
            PlayerPrefs.SetInt("oyun_yuzde",100);
            PlayerPrefs.SetInt("uyku_yuzde",100);
            PlayerPrefs.SetInt("yemek_yuzde",100);
            PlayerPrefs.SetInt("saglik_yuzde",100);
            PlayerPrefs.SetInt("AnaPara",100);
        }

    }

    /// <summary>
    /// Moves one room forward in a fixed loop: game room, dining room, bathroom, lab, bedroom, then
    /// back to the game room. If no flag is set, nothing changes.
    /// </summary>
    public void siradakiOda() {

        // Any warning left by Oyun is hidden whenever the room changes.
        uyari.gameObject.SetActive(false);
        uyari_panel.SetActive(false);
        if(oyunodasi) {
            yemekodasi=true;
            oyunodasi=false;
        }
        else if(yemekodasi)
        {
            yemekodasi=false;
            banyo=true;
        }
        else if(banyo)
        {
            banyo=false;
            laboratuvar=true;
        }
        else if(laboratuvar)
        {
            yatakodasi=true;
            laboratuvar=false;
        }
        else if(yatakodasi) {
            // Leaving the bedroom ends sleep: the audio stops, the animator and sleep overlays are
            // turned off and Uyuyor is cleared. Without this the snore and overlay would carry
            // into the game room. playAudio is re-armed so the snore plays again on the next
            // sleep.
            yatakodasi=false;
            playAudio = true;
            source.Stop();
            anim.enabled = false;
            UykuArka.SetActive(false);
            Uykukapagi1.SetActive(false);
            Uykukapagi2.SetActive(false);
            anim.SetBool("uyuyo",false);
            Uyuyor=false;
            oyunodasi=true;
        }
    }

    /// <summary>
    /// Moves one room backward, the exact reverse of siradakiOda. From the bedroom it ends sleep
    /// the same way before moving to the lab.
    /// </summary>
    public void oncekiOda() {
        uyari.gameObject.SetActive(false);
        uyari_panel.SetActive(false);
        if(oyunodasi) {
            yatakodasi=true;
            oyunodasi=false;
        }
        else if(yemekodasi) {
            yemekodasi=false;
            oyunodasi=true;
        }
        else if(banyo) {
            banyo=false;
            yemekodasi=true;
        }
        else if(laboratuvar) {
            banyo=true;
            laboratuvar=false;
        }
        else if(yatakodasi) {
            playAudio = true;
            source.Stop();
            anim.enabled = false;
            UykuArka.SetActive(false);
            Uykukapagi1.SetActive(false);
            Uykukapagi2.SetActive(false);
            anim.SetBool("uyuyo",false);
            Uyuyor=false;
            yatakodasi=false;
            laboratuvar=true;
        }

    }



    public void Satinalma() {
    }

    public void OdaislevTusu() {
    }

    /// <summary>
    /// Opens the mini-game panel only when all three stored stats are strictly above their limits:
    /// sleep above 10, food above 30 and health above 40. For example, food at exactly 30 fails and
    /// shows Global.CannotPlayMessage instead.
    /// </summary>
    public void Oyun() {
        if (PlayerPrefs.GetInt("uyku_yuzde") > 10 &&     PlayerPrefs.GetInt("yemek_yuzde") > 30 && PlayerPrefs.GetInt("saglik_yuzde") > 40)
        {
            game.SetActive(true);
            gamepanel.SetActive(true);
            karekter.SetActive(false);
            game_t = true;
        }
        else
        {
            uyari.gameObject.SetActive(true);
            uyari_panel.SetActive(true);
            uyari.text = Global.CannotPlayMessage;
        }
    }

    /// <summary>
    /// Opens the shop panel and hides the character, food and room props. Update re-shows the props
    /// only while shop_t is false, so they stay hidden until Escape clears it.
    /// </summary>
    public void Shop() {

        uyari.gameObject.SetActive(false);
        uyari_panel.SetActive(false);
        
        shoppanel.SetActive(true);
        karekter.SetActive(false);
        this.yemek.SetActive(false);
        
        odaaksesuari.SetActive(false);
        dolap.SetActive(false);
        Yatak.SetActive(false);
        dusbasligi.SetActive(false);
        sabun.SetActive(false);
        GeceLambasi.SetActive(false);
        shop_t=true;

    }

    /// <summary>
    /// Shop_1 to Shop_11, except Shop_8, store their number under the bare key "Shop" and then load
    /// the "Shopping" scene. That key is separate from the numbered "Shop"+n item marks, because
    /// "Shop" and "Shop13" are different keys.
    /// </summary>
    public void Shop_1() {

        PlayerPrefs.SetInt("Shop",1);
        Application.LoadLevel ("Shopping");
    }

    public void Shop_2() {
        PlayerPrefs.SetInt("Shop",2);
        Application.LoadLevel ("Shopping");
    }

    public void Shop_3() {

        PlayerPrefs.SetInt("Shop",3);

        Application.LoadLevel ("Shopping");
    }

    public void Shop_4() {
        PlayerPrefs.SetInt("Shop",4);
        Application.LoadLevel ("Shopping");
    }

    public void Shop_5() {

        PlayerPrefs.SetInt("Shop",5);

        Application.LoadLevel ("Shopping");
    }

    public void Shop_6() {


        PlayerPrefs.SetInt("Shop",6);

        Application.LoadLevel ("Shopping");

    }

    public void Shop_7() {
        PlayerPrefs.SetInt("Shop",7);

        Application.LoadLevel ("Shopping");
    }

    /// <summary>
    /// Option 8 does not load a scene. It closes the shop and jumps to the dining room with the
    /// fridge open. From the bedroom it first leaves it as the room buttons do, waking Bou.
    /// </summary>
    public void Shop_8() {

        // From the bedroom, oncekiOda runs first, so the sleep teardown happens before the flags
        // below are forced. It also sets laboratuvar, which the next lines clear again.
        if(yatakodasi)
            oncekiOda();
        shoppanel.SetActive(false);
        shop_t=false;
        yemekodasi=true;
        oyunodasi=false;
        banyo=false;
        laboratuvar=false;
        buzdolabiacik=true;
    }

    public void Shop_9() {
        PlayerPrefs.SetInt("Shop",9);

        Application.LoadLevel ("Shopping");
    }

    public void Shop_10() {

        PlayerPrefs.SetInt("Shop",10);

        Application.LoadLevel ("Shopping");
    }

    public void Shop_11() {
        PlayerPrefs.SetInt("Shop",11);

        Application.LoadLevel ("Shopping");
    }

    /// <summary>
    /// Buzdolabi_1 to Buzdolabi_12 store their number under "Yemek" and load the "Yemekler" scene.
    /// PlayerPrefs keys are case-sensitive, so this key is separate from the lowercase "yemek"+n
    /// stock counts.
    /// </summary>
    public void Buzdolabi_1() {

        PlayerPrefs.SetInt("Yemek",1);

        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_2() {
        PlayerPrefs.SetInt("Yemek",2);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_3() {
        PlayerPrefs.SetInt("Yemek",3);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_4() {

        PlayerPrefs.SetInt("Yemek",4);

        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_5() {
        PlayerPrefs.SetInt("Yemek",5);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_6() {
        PlayerPrefs.SetInt("Yemek",6);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_7() {
        PlayerPrefs.SetInt("Yemek",7);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_8() {
        PlayerPrefs.SetInt("Yemek",8);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_9() {
        PlayerPrefs.SetInt("Yemek",9);
        Application.LoadLevel ("Yemekler");
        
    }

    public void Buzdolabi_10() {
        PlayerPrefs.SetInt("Yemek",10);
        Application.LoadLevel ("Yemekler");
        
    }

    public void Buzdolabi_11() {
        PlayerPrefs.SetInt("Yemek",11);
        Application.LoadLevel ("Yemekler");
    }

    public void Buzdolabi_12() {
        PlayerPrefs.SetInt("Yemek",12);
        Application.LoadLevel ("Yemekler");
        
    }

    /// <summary>
    /// Game_1 to Game_12 each load a mini-game scene directly. Game_8 to Game_12 load the same
    /// scene as Game_4.
    /// </summary>
    public void Game_1() {

        Application.LoadLevel ("fallingbou");
    }

    public void Game_2() {
        Application.LoadLevel ("firehopbou");

    }

    public void Game_3() {

        Application.LoadLevel ("flappybou");
    }

    public void Game_4() {
        Application.LoadLevel ("PianoBou");
    }

    public void Game_5() {

        Application.LoadLevel ("BallBou");
    }

    public void Game_6() {
        Application.LoadLevel ("ShootingBou");

    }

    public void Game_7() {

        Application.LoadLevel ("CandyCrashBou");
    }

    public void Game_8() {
        Application.LoadLevel ("PianoBou");

    }

    public void Game_9() {

        Application.LoadLevel ("PianoBou");
    }

    public void Game_10() {
        Application.LoadLevel ("PianoBou");

    }

    public void Game_11() {

        Application.LoadLevel ("PianoBou");
    }

    public void Game_12() {
        Application.LoadLevel ("PianoBou");

    }

    /// <summary>
    /// Selects the next stocked food above the shown one. For each index whose AllSprites entry
    /// matches the shown sprite, it tries index+1, index+2 and so on, and stores the first index
    /// with stock in "siradakiyemek". For example, if index 3 is shown, yemekdizi[4] is 0 and
    /// yemekdizi[5] is 2, it stores 5. If nothing above has stock, the key keeps its value. The
    /// sprite itself is updated later by Update's dining-room branch, because yemekdegisiyor is now
    /// set.
    /// </summary>
    public void sonrakiyemek() {
        if(!buzdolabiacik) 
        {
        
            yemekdegisiyor=true;
            CurrentIndex = 0;
            while(CurrentIndex < 156)
            {
                SearchOffset=1;
                // break leaves only this inner loop, and the outer loop keeps scanning the
                // remaining indexes for another matching sprite.
                while( SearchOffset<156) {

                    if(yemek.GetComponent<SpriteRenderer>().sprite == AllSprites[CurrentIndex]){
                        Debug.Log("Yemek"+(CurrentIndex+SearchOffset));
                                    
                        // The bound test comes first, so && stops before yemekdizi is read past
                        // index 155.
                        if((CurrentIndex+SearchOffset)<156 && yemekdizi[CurrentIndex+SearchOffset]>0) {
                            PlayerPrefs.SetInt("siradakiyemek",CurrentIndex+SearchOffset);
                            break;
                        }
                    }
                    SearchOffset++;
                }
                CurrentIndex++;
            }
        }
    }

    /// <summary>
    /// The mirror of sonrakiyemek. It walks downward from the shown food's index and stores the
    /// first lower index with stock. When the shown sprite is AllSprites[0], it skips the search,
    /// since nothing lies below index 0.
    /// </summary>
    public void oncekiyemek() {
        if(!buzdolabiacik) {
            yemekdegisiyor=true;
            CurrentIndex =0;
            while(CurrentIndex <156) {
                                
                SearchOffset=1;
                while(SearchOffset <156) {

                    if(yemek.GetComponent<SpriteRenderer>().sprite != AllSprites[0]) {
                        if(yemek.GetComponent<SpriteRenderer>().sprite == AllSprites[CurrentIndex]) {
                                            
                            // The > -1 test is checked first, so a negative index is never read.
                            if((CurrentIndex-SearchOffset)>-1  && yemekdizi[CurrentIndex-SearchOffset]>0) {
                                PlayerPrefs.SetInt("siradakiyemek",CurrentIndex-SearchOffset);
                                break;
                            }
                        }
                    }
                    SearchOffset++;
                }
                CurrentIndex++;
            }

        }
    }

    /// <summary>
    /// Called every frame. It clamps stats, refreshes the text, applies the marked sprites, reloads
    /// food stock, handles pointer drags and releases, then draws the active room. The consumption
    /// step on release runs before the room drawing, so a food that ran out is replaced in the same
    /// frame.
    /// </summary>
    public void Update() {
        Debug.Log(Screen.height);

        
        
        test_yazi.text = ("h:" +Screen.height)  + ("w:"+Screen.width);
        // Screens taller than 1000 pixels get a 2.4 canvas scale factor. Shorter screens keep
        // whatever factor the scaler already has.
        if(Screen.height >1000)
            canvas_scaler.scaleFactor=2.4f;
        
        // Keeps each of the four stats in 0..100. Increases from eating or sleep are written later
        // in the frame, so they are clamped at the start of the next frame. For example, food at
        // 95 plus 10 is stored as 105 and rewritten as 100 one frame later.
        if(PlayerPrefs.GetInt("yemek_yuzde")>100)
            PlayerPrefs.SetInt("yemek_yuzde",100);

        if(PlayerPrefs.GetInt("uyku_yuzde")>100)
            PlayerPrefs.SetInt("uyku_yuzde",100);
        
        if(PlayerPrefs.GetInt("oyun_yuzde")>100)
            PlayerPrefs.SetInt("oyun_yuzde",100);

        if(PlayerPrefs.GetInt("saglik_yuzde")>100)
            PlayerPrefs.SetInt("saglik_yuzde",100);

        if(PlayerPrefs.GetInt("yemek_yuzde")<0)
            PlayerPrefs.SetInt("yemek_yuzde",0);

        if(PlayerPrefs.GetInt("uyku_yuzde")<0)
            PlayerPrefs.SetInt("uyku_yuzde",0);
        
        if(PlayerPrefs.GetInt("oyun_yuzde")<0)
            PlayerPrefs.SetInt("oyun_yuzde",0);

        if(PlayerPrefs.GetInt("saglik_yuzde")<0)
            PlayerPrefs.SetInt("saglik_yuzde",0);
        
        oyun_yuzde_t.text = ("game \n% " + PlayerPrefs.GetInt("oyun_yuzde"));
        saglik_yuzde_t.text = ("health \n% " +PlayerPrefs.GetInt("saglik_yuzde"));
        yemek_yuzde_t.text = ("food \n% " +PlayerPrefs.GetInt("yemek_yuzde"));
        uyku_yuzde_t.text = ("sleep \n% " +PlayerPrefs.GetInt("uyku_yuzde"));
        // "siradakiyemek" holds the selected food index, and "yemek"+index holds its stock. For
        // example, with index 7 and "yemek7" at 3, the counter reads "3 Adet Var".
        if(PlayerPrefs.GetInt("yemek" +PlayerPrefs.GetInt("siradakiyemek"))!=0)
           yemekadedi.text=PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))+" Adet Var";
        else
            yemekadedi.text = Global.hicyemekyok;
        
        // A selected food with no stock is hidden, so it cannot be dragged.
        if(PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))==0)
        this.yemek.SetActive(false);
        
       Debug.Log("BUU"+PlayerPrefs.GetInt("siradakiyemek"));

        // Keys "Shop13" to "Shop25" choose the clothing. A mark on 13 hides it, and a mark on 13+k
        // shows kiyafettipleri[k]. The loop does not stop at the first mark, so when several keys
        // hold 2, the highest index decides.
        for(CurrentIndex=13;CurrentIndex<26;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2) {
                
                if(CurrentIndex==13) {
                    kiyafet.SetActive(false);
                }
                else {
                    kiyafet.SetActive(true);
                    kiyafet.GetComponent<SpriteRenderer>().sprite=kiyafettipleri[CurrentIndex-13];
                }
            }
        }
        
        // The same scheme applies to beds (26–38), lamps (39–51), soap (52–64) and shower heads
        // (65–77). Each subtracts its group's base to index its sprite array, and the highest
        // marked key in a group wins.
        for(CurrentIndex=26;CurrentIndex<39;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex) ==2  ) {
                
                Yatak.GetComponent<SpriteRenderer>().sprite=yataklar[CurrentIndex-26];                    
            }
        }

        for(CurrentIndex=39;CurrentIndex<52;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex) ==2  ) {
                
                GeceLambasi.GetComponent<SpriteRenderer>().sprite=lambalar[CurrentIndex-39];                    
            }
        }
        for(CurrentIndex=52;CurrentIndex<65;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex) ==2  ) {
                
                sabun.GetComponent<SpriteRenderer>().sprite=sabunlar[CurrentIndex-52];                    
            }
        }
        for(CurrentIndex=65;CurrentIndex<78;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex) ==2  ) {
                
                dusbasligi.GetComponent<SpriteRenderer>().sprite=duslar[CurrentIndex-65];                    
            }
        }
        // Reloads every food's stock from PlayerPrefs, which picks up counts changed by other
        // scenes or by consumption in the previous frame.
        yemeksaydirma = 0;
        while(yemeksaydirma<156) {
            
            yemekdizi[yemeksaydirma] = PlayerPrefs.GetInt("yemek"+yemeksaydirma);
            
            if(yemekdizi[yemeksaydirma]>0) {
                yemekvarmi++;
                Debug.Log(yemeksaydirma);
            }
            yemeksaydirma++;
        }

        // The coin text shows "AnaPara", not "altin".
        altin.text = string.Empty + PlayerPrefs.GetInt("AnaPara");
        // With the fridge open, its twelve buttons are shown over the room, and the character,
        // food, cupboard and accessory are hidden. The caption appears only on screens taller than
        // 590 pixels.
        if(buzdolabiacik) {
            if(Screen.height>590)
                buzdolabiyazi.SetActive(true);
            buzdolabiarka.SetActive(true);
            buzdolabiurun_1.SetActive(true);
            buzdolabiurun_2.SetActive(true);
            buzdolabiurun_3.SetActive(true);
            buzdolabiurun_4.SetActive(true);
            buzdolabiurun_5.SetActive(true);
            buzdolabiurun_6.SetActive(true);
            buzdolabiurun_7.SetActive(true);
            buzdolabiurun_8.SetActive(true);
            buzdolabiurun_9.SetActive(true);
            buzdolabiurun_10.SetActive(true);
            buzdolabiurun_11.SetActive(true);
            buzdolabiurun_12.SetActive(true);
            karekter.SetActive(false);
            this.yemek.SetActive(false);
            dolap.SetActive(false);
            odaaksesuari.SetActive(false);
        }
        else
        {
            
            buzdolabiyazi.SetActive(false);
            buzdolabiarka.SetActive(false);
            buzdolabiurun_1.SetActive(false);
            buzdolabiurun_2.SetActive(false);
            buzdolabiurun_3.SetActive(false);
            buzdolabiurun_4.SetActive(false);
            buzdolabiurun_5.SetActive(false);
            buzdolabiurun_6.SetActive(false);
            buzdolabiurun_7.SetActive(false);
            buzdolabiurun_8.SetActive(false);
            buzdolabiurun_9.SetActive(false);
            buzdolabiurun_10.SetActive(false);
            buzdolabiurun_11.SetActive(false);
            buzdolabiurun_12.SetActive(false);
            
        }
Vector3 mousePosition = Input.mousePosition;
        // A zero direction makes the ray test the single point under the pointer, so hit.collider
        // is whatever 2D collider lies there, or null.
        RaycastHit2D hit= Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
        
        // GetMouseButton is true on every frame the button is held, including the press frame. The
        // else-if below therefore runs only on the release frame.
        if (Input.GetMouseButton(0))
        {
            // While eating and not already animating, holding the pointer shows the eating pose
            // for the marked look among keys 0–12.
            if(yemekyiyor && !yemekyemeanimesi) 
            {
                for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
                    if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                        karekter.GetComponent<SpriteRenderer>().sprite=yerkenkitipleri[CurrentIndex];

                    }
                }
            }
            // Pressing a tagged collider starts the matching drag or opens the fridge. The flags
            // stay set while the button is held, even after the pointer leaves the collider.
            if(hit.collider!=null)
            {
                if(hit.collider.GetComponent<Collider2D>().gameObject.tag=="yemek")
                    almouseyi=true;
                if(hit.collider.GetComponent<Collider2D>().gameObject.tag =="fridge")
                        buzdolabiacik=true;
                if(hit.collider.GetComponent<Collider2D>().gameObject.tag =="dusbasligi")
                    dusbasligihareket=true;
                if(hit.collider.GetComponent<Collider2D>().gameObject.tag =="sabun")
                    sabunhareket=true;
            }
            if (dusbasligihareket)
            {
                // z = 9 places the converted point 9 units in front of the camera, so the dragged
                // object lands on the pointer in world space.
                mousePosition.z = 9;
                // Ses2 makes the clip and the one-shot start only on the first held frame of a
                // shower drag. Otherwise they would restart every frame.
                if(Ses2) {
                    Ses.Play();
                    Ses.PlayOneShot(deneme2);
                    Ses2=false;
                }
                duseffectiyikama.SetActive(true);
                dusbasligi.transform.position = Camera.main.ScreenToWorldPoint(mousePosition);
            }
            if (sabunhareket)
            {
                mousePosition.z = 9;
                sabun.transform.position = Camera.main.ScreenToWorldPoint(mousePosition);
// Foam is spawned once per held frame while the soap drag and yikaniyor are both active. The
// conversion here uses z = 10 and a Camera on this same GameObject.
if (yikaniyor)
{
   
    Vector3 clicked = Input.mousePosition;
    clicked.z = 10;
    Vector3 v= gameObject.GetComponent<Camera>().ScreenToWorldPoint(clicked);
    // Only points strictly inside x in (-1, 1) and y in (-1.5, 1) get foam. For example, a point
    // at (0.5, 1.2) is skipped because y ≥ 1.
    if (v.y <= -1.5f || v.y>=1 ||  v.x >=1 || v.x <=-1)
    {
       
            }
    else
    {

        Debug.Log("x "+v.x + " y "+v.y);
    Instantiate(kopuk,v,Quaternion.identity);
    }
}
            }
            if (almouseyi)
            {
                mousePosition.z = 9;
                this.yemek.transform.position = Camera.main.ScreenToWorldPoint(mousePosition);
            }
        }
        else if (Input.GetMouseButtonUp(0)) 
        {
            if(dusbasligihareket)
            {
                dusbasligihareket=false;
                // On release, the shower head returns to (-2.51, -4.31, 0), the sound stops, the
                // water effect hides and Ses2 is re-armed for the next drag.
                dusbasligi.transform.position = new Vector3(-2.51f, -4.31f, 0);
                Ses2=true;
                Ses.Stop();
                duseffectiyikama.SetActive(false);
            }
            if (sabunhareket)
            {
                sabunhareket=false;
                // The soap returns to (0, -4.31, 0).
                sabun.transform.position = new Vector3(00.00f, -4.31f, 0);
            }
            if(hit.collider != null)
            {
                // A tap on "Lamba" toggles sleep on release. Update acts on Uyuyor only in the
                // bedroom.
                if(hit.collider.GetComponent<Collider2D>().gameObject.tag=="Lamba") {
                    if(Uyuyor)
                        Uyuyor=false;
                    else
                        Uyuyor=true;
                }
            }
            // On release while eating, one unit of the selected food is used up. The food stat
            // then rises by an amount set by the index's position within its block of 13, that is
            // index % 13: 0–1 add 10, 2–3 add 23, 4–7 add 25, 8–11 add 30 and 12 adds 40. For
            // example, food 29 gives 29 % 13 = 3, so +23.
            if(yemekyiyor) 
            {
                PlayerPrefs.SetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"),PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))-1);
                if(PlayerPrefs.GetInt("siradakiyemek") ==0 ||
                   PlayerPrefs.GetInt("siradakiyemek")==13 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 26 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 39 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 52 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 65 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 78 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 91 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 104 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 117 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 130 ||
                   PlayerPrefs.GetInt("siradakiyemek")== 143 
                  ) {
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+10);
                }else if(PlayerPrefs.GetInt("siradakiyemek")== 1
                         ||PlayerPrefs.GetInt("siradakiyemek")==14
                         ||PlayerPrefs.GetInt("siradakiyemek")== 27
                         ||PlayerPrefs.GetInt("siradakiyemek")== 40
                         ||PlayerPrefs.GetInt("siradakiyemek")== 53
                         ||PlayerPrefs.GetInt("siradakiyemek")== 66
                         ||PlayerPrefs.GetInt("siradakiyemek")== 79
                         ||PlayerPrefs.GetInt("siradakiyemek")== 92
                         ||PlayerPrefs.GetInt("siradakiyemek")== 105
                         ||PlayerPrefs.GetInt("siradakiyemek")== 118
                         ||PlayerPrefs.GetInt("siradakiyemek")== 131
                         ||PlayerPrefs.GetInt("siradakiyemek")== 144
                        )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+10);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 2
                        ||PlayerPrefs.GetInt("siradakiyemek")==15
                        ||PlayerPrefs.GetInt("siradakiyemek")== 28
                        ||PlayerPrefs.GetInt("siradakiyemek")== 41
                        ||PlayerPrefs.GetInt("siradakiyemek")== 54
                        ||PlayerPrefs.GetInt("siradakiyemek")== 67
                        ||PlayerPrefs.GetInt("siradakiyemek")== 80
                        ||PlayerPrefs.GetInt("siradakiyemek")== 93
                        ||PlayerPrefs.GetInt("siradakiyemek")== 106
                        ||PlayerPrefs.GetInt("siradakiyemek")== 119
                        ||PlayerPrefs.GetInt("siradakiyemek")== 132
                        ||PlayerPrefs.GetInt("siradakiyemek")== 145
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+23);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 3
                        ||PlayerPrefs.GetInt("siradakiyemek")==16
                        ||PlayerPrefs.GetInt("siradakiyemek")== 29
                        ||PlayerPrefs.GetInt("siradakiyemek")== 42
                        ||PlayerPrefs.GetInt("siradakiyemek")== 55
                        ||PlayerPrefs.GetInt("siradakiyemek")== 68
                        ||PlayerPrefs.GetInt("siradakiyemek")== 81
                        ||PlayerPrefs.GetInt("siradakiyemek")== 94
                        ||PlayerPrefs.GetInt("siradakiyemek")== 107
                        ||PlayerPrefs.GetInt("siradakiyemek")== 120
                        ||PlayerPrefs.GetInt("siradakiyemek")== 133
                        ||PlayerPrefs.GetInt("siradakiyemek")== 146
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+23);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 4
                        ||PlayerPrefs.GetInt("siradakiyemek")==17
                        ||PlayerPrefs.GetInt("siradakiyemek")== 30
                        ||PlayerPrefs.GetInt("siradakiyemek")== 43
                        ||PlayerPrefs.GetInt("siradakiyemek")== 56
                        ||PlayerPrefs.GetInt("siradakiyemek")== 69
                        ||PlayerPrefs.GetInt("siradakiyemek")== 82
                        ||PlayerPrefs.GetInt("siradakiyemek")== 95
                        ||PlayerPrefs.GetInt("siradakiyemek")== 108
                        ||PlayerPrefs.GetInt("siradakiyemek")== 121
                        ||PlayerPrefs.GetInt("siradakiyemek")== 134
                        ||PlayerPrefs.GetInt("siradakiyemek")== 147
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+25);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 5
                        ||PlayerPrefs.GetInt("siradakiyemek")==18
                        ||PlayerPrefs.GetInt("siradakiyemek")== 31
                        ||PlayerPrefs.GetInt("siradakiyemek")== 44
                        ||PlayerPrefs.GetInt("siradakiyemek")== 57
                        ||PlayerPrefs.GetInt("siradakiyemek")== 70
                        ||PlayerPrefs.GetInt("siradakiyemek")== 83
                        ||PlayerPrefs.GetInt("siradakiyemek")== 96
                        ||PlayerPrefs.GetInt("siradakiyemek")== 109
                        ||PlayerPrefs.GetInt("siradakiyemek")== 122
                        ||PlayerPrefs.GetInt("siradakiyemek")== 135
                        ||PlayerPrefs.GetInt("siradakiyemek")== 148
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+25);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 6
                        ||PlayerPrefs.GetInt("siradakiyemek")==19
                        ||PlayerPrefs.GetInt("siradakiyemek")== 32
                        ||PlayerPrefs.GetInt("siradakiyemek")== 45
                        ||PlayerPrefs.GetInt("siradakiyemek")== 58
                        ||PlayerPrefs.GetInt("siradakiyemek")== 71
                        ||PlayerPrefs.GetInt("siradakiyemek")== 84
                        ||PlayerPrefs.GetInt("siradakiyemek")== 97
                        ||PlayerPrefs.GetInt("siradakiyemek")== 110
                        ||PlayerPrefs.GetInt("siradakiyemek")== 123
                        ||PlayerPrefs.GetInt("siradakiyemek")== 136
                        ||PlayerPrefs.GetInt("siradakiyemek")== 149
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+25);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 7
                        ||PlayerPrefs.GetInt("siradakiyemek")==20
                        ||PlayerPrefs.GetInt("siradakiyemek")== 33
                        ||PlayerPrefs.GetInt("siradakiyemek")== 46
                        ||PlayerPrefs.GetInt("siradakiyemek")== 59
                        ||PlayerPrefs.GetInt("siradakiyemek")== 72
                        ||PlayerPrefs.GetInt("siradakiyemek")== 85
                        ||PlayerPrefs.GetInt("siradakiyemek")== 98
                        ||PlayerPrefs.GetInt("siradakiyemek")== 111
                        ||PlayerPrefs.GetInt("siradakiyemek")== 124
                        ||PlayerPrefs.GetInt("siradakiyemek")== 137
                        ||PlayerPrefs.GetInt("siradakiyemek")== 150
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+25);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 8
                        ||PlayerPrefs.GetInt("siradakiyemek")==21
                        ||PlayerPrefs.GetInt("siradakiyemek")== 34
                        ||PlayerPrefs.GetInt("siradakiyemek")== 47
                        ||PlayerPrefs.GetInt("siradakiyemek")== 60
                        ||PlayerPrefs.GetInt("siradakiyemek")== 73
                        ||PlayerPrefs.GetInt("siradakiyemek")== 86
                        ||PlayerPrefs.GetInt("siradakiyemek")== 99
                        ||PlayerPrefs.GetInt("siradakiyemek")== 112
                        ||PlayerPrefs.GetInt("siradakiyemek")== 125
                        ||PlayerPrefs.GetInt("siradakiyemek")== 138
                        ||PlayerPrefs.GetInt("siradakiyemek")== 151
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+30);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 9
                        ||PlayerPrefs.GetInt("siradakiyemek")==22
                        ||PlayerPrefs.GetInt("siradakiyemek")== 35
                        ||PlayerPrefs.GetInt("siradakiyemek")== 48
                        ||PlayerPrefs.GetInt("siradakiyemek")== 61
                        ||PlayerPrefs.GetInt("siradakiyemek")== 74
                        ||PlayerPrefs.GetInt("siradakiyemek")== 87
                        ||PlayerPrefs.GetInt("siradakiyemek")== 100
                        ||PlayerPrefs.GetInt("siradakiyemek")== 113
                        ||PlayerPrefs.GetInt("siradakiyemek")== 126
                        ||PlayerPrefs.GetInt("siradakiyemek")== 139
                        ||PlayerPrefs.GetInt("siradakiyemek")== 152
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+30);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 10
                        ||PlayerPrefs.GetInt("siradakiyemek")==23
                        ||PlayerPrefs.GetInt("siradakiyemek")== 36
                        ||PlayerPrefs.GetInt("siradakiyemek")== 49
                        ||PlayerPrefs.GetInt("siradakiyemek")== 62
                        ||PlayerPrefs.GetInt("siradakiyemek")== 75
                        ||PlayerPrefs.GetInt("siradakiyemek")== 88
                        ||PlayerPrefs.GetInt("siradakiyemek")== 101
                        ||PlayerPrefs.GetInt("siradakiyemek")== 114
                        ||PlayerPrefs.GetInt("siradakiyemek")== 127
                        ||PlayerPrefs.GetInt("siradakiyemek")== 140
                        ||PlayerPrefs.GetInt("siradakiyemek")== 153
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+30);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 11
                        ||PlayerPrefs.GetInt("siradakiyemek")==24
                        ||PlayerPrefs.GetInt("siradakiyemek")== 37
                        ||PlayerPrefs.GetInt("siradakiyemek")== 50
                        ||PlayerPrefs.GetInt("siradakiyemek")== 63
                        ||PlayerPrefs.GetInt("siradakiyemek")== 76
                        ||PlayerPrefs.GetInt("siradakiyemek")== 89
                        ||PlayerPrefs.GetInt("siradakiyemek")== 102
                        ||PlayerPrefs.GetInt("siradakiyemek")== 115
                        ||PlayerPrefs.GetInt("siradakiyemek")== 128
                        ||PlayerPrefs.GetInt("siradakiyemek")== 141
                        ||PlayerPrefs.GetInt("siradakiyemek")== 154
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+30);
                else if(PlayerPrefs.GetInt("siradakiyemek")== 12
                        ||PlayerPrefs.GetInt("siradakiyemek")==25
                        ||PlayerPrefs.GetInt("siradakiyemek")== 38
                        ||PlayerPrefs.GetInt("siradakiyemek")== 51
                        ||PlayerPrefs.GetInt("siradakiyemek")== 64
                        ||PlayerPrefs.GetInt("siradakiyemek")== 77
                        ||PlayerPrefs.GetInt("siradakiyemek")== 90
                        ||PlayerPrefs.GetInt("siradakiyemek")== 103
                        ||PlayerPrefs.GetInt("siradakiyemek")== 116
                        ||PlayerPrefs.GetInt("siradakiyemek")== 129
                        ||PlayerPrefs.GetInt("siradakiyemek")== 142
                        ||PlayerPrefs.GetInt("siradakiyemek")== 155
                       )
                    PlayerPrefs.SetInt("yemek_yuzde",PlayerPrefs.GetInt("yemek_yuzde")+40);
                    
                    
                // When this was the last unit (the count, already decremented, is now below 1),
                // pick another stocked food so the dining room does not keep showing an empty
                // slot.
                if(PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))<1) {
                // The replacement search tries each offset upward first and then downward, so the
                // nearest stocked food wins, with ties going upward. For example, from 20 with
                // stock at 18 and 23: offset 1 fails both ways, and offset 2 finds 22 empty and
                // then 18, so 18 is stored. yemekdegisiyor keeps the dining room on this choice.
                yemekdegisiyor=true;
                    CurrentIndex = 0;
                    while(CurrentIndex <156)
                    {
                        
                        SearchOffset=1;
                        while(SearchOffset <156) {

                            if(yemek.GetComponent<SpriteRenderer>().sprite == AllSprites[CurrentIndex]) {
                                Debug.Log("Yemek"+(CurrentIndex+SearchOffset));
                                    
                                if((CurrentIndex+SearchOffset)<156 && yemekdizi[CurrentIndex+SearchOffset] >0) {
                                    PlayerPrefs.SetInt("siradakiyemek",CurrentIndex+SearchOffset);
                                    break;
                                }else if((CurrentIndex-SearchOffset)>-1  && yemekdizi[CurrentIndex-SearchOffset]>0) {
                                    PlayerPrefs.SetInt("siradakiyemek",CurrentIndex-SearchOffset);
                                    break;
                                }
                            }
                            SearchOffset++;
                        }
                        CurrentIndex++;
                    }
                }
                // Plays the eating sound and starts the chewing animation. The animation sets
                // yemekyemeanimesi, which keeps Update's static pose from overwriting its frames.
                Ses.PlayOneShot(deneme);
                StartCoroutine(yemekyeme()); 
                    
                
            }
            
            // On every release, the food snaps back to (0, -4, 0) and its drag ends, whether or
            // not anything was eaten.
            this.yemek.transform.position = new Vector3(0f, -4f, 0);
            almouseyi=false;
        }
        
        
        // Schedules blinks at random intervals between nextBlinkm and nextBlinkmax seconds, 2–4 s
        // at start and 1–3 s once the dining room has been drawn. Even the shortest interval is
        // longer than a 0.3 s blink, so blink coroutines do not overlap.
        if (Time.time > nextBlink) {
            nextBlink = Time.time + Random.Range (nextBlinkm, nextBlinkmax);
            StartCoroutine(blink());
        }



        // Re-applied every frame, so the device stays awake and the screen stays in portrait.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.orientation=ScreenOrientation.Portrait;

        // Game room: the character's pose comes from anaboyatipleri using the marked look among
        // keys 0–12. Only the game button and the character remain visible.
        if(oyunodasi) {
            sabun.SetActive(false);
            for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
                if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                    karekter.GetComponent<SpriteRenderer>().sprite=anaboyatipleri[CurrentIndex];

                }
            }
            dusbasligi.SetActive(false);
            duseffectiyikama.SetActive(false);
            Yatak.SetActive(false);
            GeceLambasi.SetActive(false);
            yemekadedi.gameObject.SetActive(false);
            dolap.SetActive(false);
            this.yemek.SetActive(false);
            karekter.transform.position = new Vector3(0f,-0.36f,0f);
            odaaksesuari.SetActive(false);
            oyunbuttonu.SetActive(true);
            odaarkaplani.color = new Color32(255,0,127,255);
            odaismi.text="Game Room";
        }
        else if(yemekodasi)
        {
            // Dining room: the shower props and bedroom props are hidden here. The food itself is
            // handled below unless the fridge is open.
            sabun.SetActive(false);
            dusbasligi.SetActive(false);
            duseffectiyikama.SetActive(false);
            Yatak.SetActive(false);
            GeceLambasi.SetActive(false);
            // Food and its counter stay hidden while the shop panel or the fridge is open or the
            // selected food is out of stock.
            if(!shop_t && !buzdolabiacik && PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))!=0) {
                this.yemek.SetActive(true);
                yemekadedi.gameObject.SetActive(true);
            }
            if(!buzdolabiacik) {
                // Unless the player has chosen a food, the lowest stocked index is selected each
                // frame. The outer test breaks at the first index with stock, so that index is
                // what this branch leaves in "siradakiyemek" and on the sprite, whatever the inner
                // search set before it. The for loop's counter is incremented at the end of the
                // body, not in its header.
                if(!yemekdegisiyor && yemekvarmi >0) {
                    for(CurrentIndex=0; CurrentIndex<156;) {
                        
                        if(yemekdizi[CurrentIndex] > 0) {
                            PlayerPrefs.SetInt("siradakiyemek",CurrentIndex);
                            this.yemek.GetComponent<SpriteRenderer>().sprite=AllSprites[CurrentIndex];
                            break;
                        }
                        SearchOffset=1;
                        while( SearchOffset<156) {

                            if(yemek.GetComponent<SpriteRenderer>().sprite == AllSprites[CurrentIndex]){
                                Debug.Log("Yemek"+(CurrentIndex+SearchOffset));
                                    
                                if((CurrentIndex+SearchOffset)<156 && yemekdizi[CurrentIndex+SearchOffset]>0) {
                                    PlayerPrefs.SetInt("siradakiyemek",CurrentIndex+SearchOffset);
                                    this.yemek.GetComponent<SpriteRenderer>().sprite=AllSprites[PlayerPrefs.GetInt("siradakiyemek")];
                                    Debug.Log("oluyoo");
                                    break;
                                }
                            }
                            SearchOffset++;
                        }
                        CurrentIndex++;
                    }
                    
                }
                else
                    this.yemek.GetComponent<SpriteRenderer>().sprite=AllSprites[PlayerPrefs.GetInt("siradakiyemek")];
                if(!shop_t && PlayerPrefs.GetInt("yemek"+PlayerPrefs.GetInt("siradakiyemek"))!=0)
                    this.yemek.SetActive(true);
                
                // The static dining pose is applied only when the character is not eating and the
                // chewing animation is not running, so neither is interrupted.
                if(!yemekyiyor && !yemekyemeanimesi)
                {
                    for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
                        if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                            karekter.GetComponent<SpriteRenderer>().sprite=yemekhanetipleri[CurrentIndex];

                        }
                    }
                }
                karekter.transform.position = new Vector3(0f,0.8f,0f);
                if(!shop_t)
                    odaaksesuari.SetActive(true);
                oyunbuttonu.SetActive(false);
                nextBlinkm = 1.0f;
                nextBlinkmax = 3.0f;
                if(!shop_t)
                    dolap.SetActive(true);
                odaarkaplani.color = new Color32(0x00,0x33,0x99,0xe1);
                odaismi.text="Dinning Room";
            }
        }
        else if(banyo)
        { if(!shop_t) {
                sabun.SetActive(true);
                dusbasligi.SetActive(true);
            }
            Yatak.SetActive(false);
            GeceLambasi.SetActive(false);
            this.yemek.SetActive(false);
            
            karekter.transform.position = new Vector3(0f,-0.36f,0f);
            
            oyunbuttonu.SetActive(false);
            yemekadedi.gameObject.SetActive(false);
            dolap.SetActive(false);
            odaaksesuari.SetActive(false);
            odaarkaplani.color = new Color(0f,255f,0f);
            odaismi.text="BathRoom";
        }
        else if(laboratuvar)
        {
            // Lab: only the character is left visible, with a red background.
            sabun.SetActive(false);
            dusbasligi.SetActive(false);
            duseffectiyikama.SetActive(false);
            Yatak.SetActive(false);
            GeceLambasi.SetActive(false);
            this.yemek.SetActive(false);
            karekter.transform.position = new Vector3(0f,-0.36f,0f);
            yemekadedi.gameObject.SetActive(false);
            oyunbuttonu.SetActive(false);
            dolap.SetActive(false);
            odaaksesuari.SetActive(false);
            odaarkaplani.color = Color.red;
            odaismi.text="Lab";
        }
        else if(yatakodasi)
        {
            if(Uyuyor) {
                // The sleep clip is started again only once it has stopped, while the snore clip
                // is queued once per sleep through playAudio.
                if(!source.isPlaying)
                    source.Play();
                if(playAudio) {
                    source.PlayOneShot(horlama);
                    playAudio=false;
                }
                
                anim.enabled=true;
                UykuArka.SetActive(true);    
                Uykukapagi1.SetActive(true);
                Uykukapagi2.SetActive(true);
                anim.SetBool("uyuyo",true);

                // Counts the sleep timer down by real frame time. It drops below 0 after about 100
                // seconds of sleep, and each time that happens sleep gains 2 and the timer
                // restarts at 100. For example, 250 seconds asleep gives +4.
                uykuzamani -=Time.deltaTime;

                if(uykuzamani<0) {
                    PlayerPrefs.SetInt("uyku_yuzde",PlayerPrefs.GetInt("uyku_yuzde")+2);
                    uykuzamani=100; 
                }
                Debug.Log("suankisure "+uykuzamani);
            }
            else {
                // While awake in the bedroom, the timer, sound gate, animator and overlays are
                // reset, so the next sleep starts from a full 100 seconds.
                uykuzamani=100;
                playAudio=true;
                source.Stop();
                anim.enabled=false;
                UykuArka.SetActive(false);    
                Uykukapagi1.SetActive(false);
                Uykukapagi2.SetActive(false);
                anim.SetBool("uyuyo",false);
                for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
                    if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                        karekter.GetComponent<SpriteRenderer>().sprite=yataktipleri[CurrentIndex];

                    }
                }
            }
            dusbasligi.SetActive(false);
            sabun.SetActive(false);
            duseffectiyikama.SetActive(false);
            if(!Uyuyor) {
                for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
                    if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                        karekter.GetComponent<SpriteRenderer>().sprite=yataktipleri[CurrentIndex];

                    }
                }
            }
            // The bed and lamp stay hidden while the shop panel is open. The lamp's tag is what
            // toggles sleep.
            if(!shop_t) 
            {
                Yatak.SetActive(true);
                GeceLambasi.SetActive(true);
            }
            this.yemek.SetActive(false);
            karekter.transform.position = new Vector3(0f,-0.36f,0f);
            yemekadedi.gameObject.SetActive(false);

            oyunbuttonu.SetActive(false);
            dolap.SetActive(false);
            odaaksesuari.SetActive(false);
            odaarkaplani.color = new Color32(153,0,153,255);
            odaismi.text="BedRoom";

        }


        // Escape first closes whichever overlay is open (mini-game, fridge or shop) and restores
        // the character. With no overlay open, it asks the application to quit, which has no
        // effect in the editor.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if(game_t == true || buzdolabiacik == true || shop_t == true ) {
                buzdolabiyazi.SetActive(false);
                buzdolabiarka.SetActive(false);
                buzdolabiurun_1.SetActive(false);
                buzdolabiurun_2.SetActive(false);
                buzdolabiurun_3.SetActive(false);
                buzdolabiurun_4.SetActive(false);
                buzdolabiurun_5.SetActive(false);
                buzdolabiurun_6.SetActive(false);
                buzdolabiurun_7.SetActive(false);
                buzdolabiurun_8.SetActive(false);
                buzdolabiurun_9.SetActive(false);
                buzdolabiurun_10.SetActive(false);
                buzdolabiurun_11.SetActive(false);
                buzdolabiurun_12.SetActive(false);
                buzdolabiacik=false;
                game.SetActive(false);
                shoppanel.SetActive(false);
                gamepanel.SetActive(false);
                karekter.SetActive(true);
                shop_t=false;
                game_t=false;
            }
            else
            Application.Quit();
        }

    }

    /// <summary>
    /// Shows three frames from Esneme0, Esneme1 and Esneme2 for the marked look, holding them for
    /// 1.5 s, 1.5 s and 2.5 s. The character keeps the last frame until Update sets another pose.
    /// </summary>
    public IEnumerator uyku()
    {
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2) {
                karekter.GetComponent<SpriteRenderer>().sprite=Esneme0[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(1.5f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=Esneme1[CurrentIndex];
            }
        }

        yield return new WaitForSeconds(1.5f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=Esneme2[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(2.5f);
    }

    /// <summary>
    /// Alternates the eating pose and the dining pose eight times, 0.1 s apart, for about 0.7 s in
    /// total. yemekyemeanimesi is true for that whole span, which holds off Update's pose writes.
    /// </summary>
    public IEnumerator yemekyeme() {
        
        yemekyemeanimesi=true;
        
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yerkenkitipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yemekhanetipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yerkenkitipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yemekhanetipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yerkenkitipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yemekhanetipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yerkenkitipleri[CurrentIndex];
            }
        }
        yield return new WaitForSeconds(0.1f);
        for(CurrentIndex=0;CurrentIndex<13;CurrentIndex++) {
            if(PlayerPrefs.GetInt("Shop"+CurrentIndex)==2 ) {
                karekter.GetComponent<SpriteRenderer>().sprite=yemekhanetipleri[CurrentIndex];
            }
        }
        
        yemekyemeanimesi=false;
    }

    /// <summary>
    /// Places the food under the pointer using the same z = 9 conversion as the held-button drag in
    /// Update.
    /// </summary>
    public void beginDrag() {
        Vector3 mousePosition = Input.mousePosition;
        mousePosition.z = 9;
        this.yemek.transform.position = Camera.main.ScreenToWorldPoint(mousePosition);
    }

    public void endDrag() {
        
    }

    /// <summary>
    /// Activates both eye objects for a random 0.1–0.3 s and then deactivates them.
    /// </summary>
    public IEnumerator blink() {
        eye1.SetActive(true);
        eye2.SetActive(true);
        yield return new WaitForSeconds(Random.Range(0.1f, 0.3f));
        eye1.SetActive(false);
        eye2.SetActive(false);
    }

}
