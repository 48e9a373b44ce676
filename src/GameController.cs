/*
 * Drives the main play loop. Each frame it keeps spawning copies of the sky panel group while
 * tileCount is below 101, updates the score and coin text, and plays or pauses the music from the
 * shared MusicOn flag. A touch or held mouse button on a "tus" collider adds one to the score.
 * Every hundredth point resets the spawn counter and the group's height, so spawning starts again.
 * The static score, coin and game-over fields are read by other scripts, such as Tile for its
 * speed.
 */
using UnityEngine;
using UnityEngine.UI;
using System; // required to use the Serializable attribute


[Serializable]
public class GameController : MonoBehaviour {
    // Start is called just once, before all updates
    private Vector2 kameraUnityEbatlar;
    private Vector2 gokyuzuUnityEbatlar;
	private Vector2 gokyuzuUnityEbatlar2;
	private Vector2 gokyuzuUnityEbatlar3;
	private Vector2 gokyuzuUnityEbatlar4;
    public GameObject SkyPanel1;
	public GameObject SkyPanel2;
	public GameObject SkyPanel3;
	public GameObject SkyPanel4;
    public GameObject SkyPanelGroup;
	public int tileCount;
	public AudioSource Sound;
	public static bool MusicOn=false;
	public bool canCallFunction = true;
	public static int coin_p=0;
	public static bool gameover_b=false;
	public static int score_p=0;
	public Text score_t;

	public Text coin_t;
	public int Counter=0;
	public int SkyChoice=1 ;
    /// <summary>
    /// Statics keep their values across scene loads, so score, coins and the game-over flag are
    /// reset here before play starts.
    /// </summary>
    public virtual void Start () {
		
		score_p = 0;
		coin_p = 0;
		gameover_b = false;
		if (player.gameover_b==false)
		Time.timeScale = 1;
		// Puts the template group back at y = 10. SpawnTile then places each copy 6 units above
		// the one before.
		SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
		Sound.Pause ();
	    SkyPanel1.SetActive(false);
		SkyPanel2.SetActive(false);
		SkyPanel3.SetActive(false);
		SkyPanel4.SetActive(false);
        // Divides the sprite's rect size by 100. For example, 512 by 1024 gives 5.12 by 10.24, and
        // that height makes an orthographic size of 20.48.
        gokyuzuUnityEbatlar = new Vector2(SkyPanel1.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.width, SkyPanel1.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.height) / 100;
        gokyuzuUnityEbatlar2 = new Vector2(SkyPanel2.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.width, SkyPanel2.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.height) / 100;
		GetComponent<Camera> ().orthographicSize = gokyuzuUnityEbatlar.y * 2;
		GetComponent<Camera> ().orthographicSize = gokyuzuUnityEbatlar2.y * 2;

		gokyuzuUnityEbatlar3 = new Vector2(SkyPanel3.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.width, SkyPanel3.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.height) / 100;
		gokyuzuUnityEbatlar4 = new Vector2(SkyPanel4.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.width, SkyPanel4.GetComponent<Renderer>().GetComponent<SpriteRenderer>().sprite.rect.height) / 100;
		// Each assignment replaces the one before, so the camera size that remains comes from
		// panel four's height.
		GetComponent<Camera> ().orthographicSize = gokyuzuUnityEbatlar3.y * 2;
		GetComponent<Camera> ().orthographicSize = gokyuzuUnityEbatlar4.y * 2;
   
        // Quarter of the camera's half-extents. With size 10 and aspect 0.5 this gives (5, 10) / 4
        // = (1.25, 2.5).
        kameraUnityEbatlar = new Vector2(GetComponent<Camera>().orthographicSize * GetComponent<Camera>().aspect, GetComponent<Camera>().orthographicSize)/ 4;
    }
	/// <summary>
	/// Flips time between running and frozen, but only while the game is not over. Any other
	/// timeScale value is left alone.
	/// </summary>
	public virtual void Pause () {
		Debug.Log ("pause");
		if(gameover_b==false)
		if (Time.timeScale == 1) {
			Time.timeScale = 0;
		} else if (Time.timeScale == 0) {
			Time.timeScale = 1;
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Schedules a spawn every frame until 101 tiles exist. Each milestone resets the counter
        // to start another run.
        if (tileCount<101)
       Invoke("SpawnTile", 0);
		score_t.text = "Score : " + score_p;
		coin_t.text = " : " + coin_p;

		if (MusicOn == false) {
			if (Sound.isPlaying)
				Sound.Pause ();
		} else
			if (Sound.isPlaying==false)
				Sound.Play ();
		
		// OverlapPoint finds the collider under the pointer in world space.
		if ((Input.touchCount==1||Input.GetMouseButton(0))) {

			Vector2 mousePosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);

			Collider2D hit = Physics2D.OverlapPoint (mousePosition);

			if (hit != null && hit.gameObject.tag == "tus") {
				score_p += 1;
				// Every hundred up to 1000 restarts spawning from y = 10. Above 1000 the count
				// stays at 101 and no more tiles appear.
				if (score_p == 100) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 200) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 300) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 400) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 500) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 600) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 700) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 800) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 900) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				else if (score_p == 1000) {
					tileCount = 0;
					SkyPanelGroup.transform.position =new Vector3(SkyPanelGroup.transform.position.x, 10, SkyPanelGroup.transform.position.z);
				}
				// One coin per ten points, so a score of 10 gives coin 1 and 20 gives coin 2.
				if(score_p %10 == 0)
					coin_p ++;
				MusicOn = true;
				// Deactivating the tapped tile means its collider is not found again while the
				// button stays held.
				hit.gameObject.SetActive (false);
			}
		}
			
	

    }
	/// <summary>
	/// Clones the template where it stands first, and only then picks its panel and raises it. A
	/// clone therefore shows the panel chosen on the call before. For example, the first clone sits
	/// at y = 10 with every panel inactive from Start, and the template then moves to 16.
	/// </summary>
	public virtual void SpawnTile()
    {
		tileCount += 1;
      
        Instantiate(SkyPanelGroup);
		
		// The integer overload excludes the upper bound, so the choice is 1 to 4 and the default
		// case is never reached.
		SkyChoice=UnityEngine.Random.Range(1,5);
			switch(SkyChoice){
			case 1:
				SkyPanel1.SetActive(true);
				SkyPanel2.SetActive(false);
				SkyPanel3.SetActive(false);
				SkyPanel4.SetActive(false);
				break;
			case 2:
				SkyPanel2.SetActive(true);
				SkyPanel1.SetActive(false);
				SkyPanel3.SetActive(false);
				SkyPanel4.SetActive(false);
				break;
			case 3:
				SkyPanel3.SetActive(true);
				SkyPanel2.SetActive(false);
				SkyPanel1.SetActive(false);
				SkyPanel4.SetActive(false);
				break;
			case 4:
				SkyPanel4.SetActive(true);
				SkyPanel2.SetActive(false);
				SkyPanel3.SetActive(false);
				SkyPanel1.SetActive(false);
				
				break;
			default:
				break;
			}
              float newPosition =(SkyPanelGroup.transform.position.y+6);
             SkyPanelGroup.transform.position = new Vector3(SkyPanelGroup.transform.position.x,newPosition,SkyPanelGroup.transform.position.z);

    }

 
}
