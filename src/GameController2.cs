/*
 * Runs a timed shooting round. Start resets the static round state and starts four spawn loops
 * with Invoke. Update counts the 100-second timer down, redraws the score, coin and time text,
 * rerolls the spawn delays and lets UpdateDifficulty tighten them as time runs out. A left click
 * raycasts at the cursor: "select" targets add points and then fall or stop, while "canavar"
 * targets subtract points and hide one of three monster segments. GameOver runs when the timer
 * passes zero or on the fourth monster hit; it saves the score, high score and coins to
 * PlayerPrefs and loads the GameOver scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class GameController2 : MonoBehaviour
{
    public GameObject obje;
    public GameObject obje2;
    public GameObject obje3;
    public GameObject dusman;
    public GameObject sabit;
    /// <summary>
    /// Seconds left in the round. Start sets it to 100, Update lowers it by the scaled frame time,
    /// and UpdateDifficulty picks its band from it.
    /// </summary>
    public float miktar;
    [System.NonSerialized]
    public static float hizFarki;
    public GameObject kotusabit;
    /// <summary>
    /// Delay for the next SpawnBird call. Update redraws it every frame, so the delay used is the
    /// value held at the moment the loop reschedules itself.
    /// </summary>
    public float kussaniye = 1;
    public Text score_t;
    public Text coin_t;
    public float kussaniye_Min = 0.5f;
    public float kussaniye_Max = 3;
    /// <summary>
    /// Start delay and repeat interval for both SpawnBird2 and SpawnBird3, so those two loops share
    /// one drawn value.
    /// </summary>
    public float kussaniye2 = 9;
    public float kussaniye2_Min = 4;
    public float kussaniye2_Max = 10;
    public float dusmansaniye = 1;
    public float dusmansaniye_Min = 4;
    public float dusmansaniye_Max = 10;
    [System.NonSerialized]
    public static float puan;
    public bool IsHard;
    [System.NonSerialized]
    public static bool Degisim;
    public float Speed;
    /// <summary>
    /// Count of monster hits: 1, 2 and 3 hide LastSegment, orta and HeadSegment in turn, and any
    /// value above 3 ends the round.
    /// </summary>
    public float canavar;
    public SpriteRenderer LastSegment;
    public SpriteRenderer orta;
    public SpriteRenderer HeadSegment;
    public GameObject kaneffecti;
    public AudioClip shoot;
    public AudioClip scoresound;
    public bool pause;
    /// <summary>
    /// Set in the last ten seconds. From then on, shot birds stop in place and last 10 seconds
    /// instead of falling and being removed after 2.
    /// </summary>
    public bool bonus;
    public GUIText sure;
    [System.NonSerialized]
    public static bool Game_over;


    public virtual void Start()
    {
        Time.timeScale = 1;
        // Each spawn method calls Invoke on itself again, which turns these calls into repeating
        // loops. Invoke runs on scaled time, so the loops stall while timeScale is 0.
        Invoke("SpawnBird", this.kussaniye);
        Invoke("dusmann", this.dusmansaniye);
        Invoke("SpawnBird2", this.kussaniye2);
        Invoke("SpawnBird3", this.kussaniye2);
        this.miktar = 100;
        // hizFarki, puan and Game_over are static and outlive the scene, so each round resets them.
        GameController2.hizFarki = 0;
        GameController2.puan = 0;
        GameController2.Game_over = false;
    }

    /// <summary>
    /// Waits one second of scaled time, then clears Degisim and Speed, which ends the sprite swap
    /// in ssprite.
    /// </summary>
    public virtual IEnumerator Switch()
    {
        yield return new WaitForSeconds(1);
        GameController2.Degisim = false;
        this.Speed = 0;
    }

    public virtual void Update()
    {
        // Escape flips pause and toggles timeScale between 1 and 0. Any other timeScale is left
        // alone, and nothing toggles once Game_over is set.
        if (!this.pause)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if (!GameController2.Game_over)
                {
                    this.pause = true;
                    if (Time.timeScale == 1)
                    {
                        Time.timeScale = 0;
                    }
                    else
                    {
                        if (Time.timeScale == 0)
                        {
                            Time.timeScale = 1;
                        }
                    }
                }
            }
        }
        else
        {
            if (this.pause)
            {
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    if (!GameController2.Game_over)
                    {
                        this.pause = false;
                        if (Time.timeScale == 1)
                        {
                            Time.timeScale = 0;
                        }
                        else
                        {
                            if (Time.timeScale == 0)
                            {
                                Time.timeScale = 1;
                            }
                        }
                    }
                }
            }
        }
        // deltaTime is 0 while timeScale is 0, so the countdown stops during a pause.
        this.miktar -= Time.deltaTime;
        this.score_t.text = ("Score : " + GameController2.puan);
        // Coins are shown as an unrounded float; for example, puan 100 shows 3.333333, while
        // GameOver stores the truncated 3.
        this.coin_t.text = (" : " + (GameController2.puan / 30));
        // Each frame disables only the segment for the current count; earlier segments stay off
        // because nothing here enables them again.
        if (this.canavar == 1)
        {
            this.LastSegment.enabled = false;
        }
        else
        {
            if (this.canavar == 2)
            {
                this.orta.enabled = false;
            }
            else
            {
                if (this.canavar == 3)
                {
                    this.HeadSegment.enabled = false;
                }
                else
                {
                    if (this.canavar > 3)
                    {
                        GameOver();
                    }
                }
            }
        }
        // Random delays are drawn every frame within the ranges UpdateDifficulty last set; for
        // example, SpawnBird waits 0.8 to 3 seconds while 30 to 60 seconds remain.
        this.kussaniye = UnityEngine.Random.Range(this.kussaniye_Min, this.kussaniye_Max);
        this.kussaniye2 = UnityEngine.Random.Range(this.kussaniye2_Min, this.kussaniye2_Max);
        this.dusmansaniye = UnityEngine.Random.Range(this.dusmansaniye_Min, this.dusmansaniye_Max);
        UpdateDifficulty();
        this.sure.text = ("Time : " + this.miktar);
        if (Input.GetMouseButtonDown(0))
        {
            this.GetComponent<AudioSource>().PlayOneShot(this.shoot);
            // A zero-length ray from the cursor's world point hits the 2D collider lying under the
            // cursor.
            var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            var rotation = Quaternion.FromToRotation(Vector2.up, hit.normal);
            if (hit.collider != null)
            {
                if (hit.collider.GetComponent<Collider2D>().gameObject.tag == "select")
                {
                    this.GetComponent<AudioSource>().PlayOneShot(this.scoresound);
                    // Instances of a prefab named kus_1 score 50, and every other "select" target
                    // scores 10.
                    if (hit.collider.GetComponent<Collider2D>().gameObject.name == "kus_1(Clone)")
                    {
                        GameController2.puan += 50;
                    }
                    else
                    {
                        GameController2.puan += 10;
                    }

                    // With bonus on, the velocity is zeroed, so the bird hangs in place until it
                    // is destroyed after 10 seconds.
                    if (this.bonus)
                    {
                        var velocity = hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity;
                        velocity.y = 0;
                        hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity = velocity;
                        var stoppedVelocity = hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity;
                        stoppedVelocity.x = 0;
                        hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity = stoppedVelocity;
                        UnityEngine.Object.Destroy(hit.collider.GetComponent<Collider2D>().gameObject, 10);
                    }
                    else
                    {
                        // Otherwise the bird drops straight down at 9 units per second and is
                        // destroyed after 2 seconds. The kaneffecti effect below spawns at its
                        // position in both cases.
                        var velocity = hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity;
                        velocity.y = -9;
                        hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity = velocity;
                        var fallingVelocity = hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity;
                        fallingVelocity.x = 0;
                        hit.collider.GetComponent<Collider2D>().gameObject.GetComponent<Rigidbody2D>().velocity = fallingVelocity;
                        UnityEngine.Object.Destroy(hit.collider.GetComponent<Collider2D>().gameObject, 2);
                    }
                    UnityEngine.Object.Instantiate(this.kaneffecti, hit.transform.position, rotation);
                }
                // A monster hit costs 50 points and raises the count that Update checks on the
                // next frame.
                if (hit.collider.GetComponent<Collider2D>().gameObject.tag == "canavar")
                {
                    GameController2.puan += -50;
                    this.canavar += 1;
                }
            }
        }
    }

    /// <summary>
    /// Spawns obje if it is assigned, then reschedules itself with the current kussaniye.
    /// SpawnBird2, SpawnBird3 and dusmann follow the same pattern with their own prefab and delay.
    /// </summary>
    public virtual void SpawnBird()
    {
        if (this.obje != null)
        {
            UnityEngine.Object.Instantiate(this.obje);
        }
        Invoke("SpawnBird", this.kussaniye);
    }

    public virtual void SpawnBird2()
    {
        if (this.obje2 != null)
        {
            UnityEngine.Object.Instantiate(this.obje2);
        }
        Invoke("SpawnBird2", this.kussaniye2);
    }

    public virtual void SpawnBird3()
    {
        if (this.obje3 != null)
        {
            UnityEngine.Object.Instantiate(this.obje3);
        }
        Invoke("SpawnBird3", this.kussaniye2);
    }

    public virtual void dusmann()
    {
        if (this.dusman != null)
        {
            UnityEngine.Object.Instantiate(this.dusman);
        }
        Invoke("dusmann", this.dusmansaniye);
    }

    /// <summary>
    /// The bands use strict bounds, so at exactly 60, 30, 10 or 0 seconds no branch runs and the
    /// previous settings stay. Above 60 seconds, the starting values remain.
    /// </summary>
    public virtual void UpdateDifficulty()
    {
        if (this.miktar < 60 && this.miktar > 30)
        {
            // Example: with 45 seconds left, the speed becomes 10+3 and enemies come every 2 to 5
            // seconds.
            GameController2.hizFarki = 3;
            this.kussaniye_Max = 3;
            this.kussaniye_Min = 0.8f;
            this.kussaniye2_Max = 7;
            this.kussaniye2_Min = 4;
            this.dusmansaniye_Min = 2;
            this.dusmansaniye_Max = 5;
            this.IsHard = true;
        }
        else
        {
            if (this.miktar < 30 && this.miktar > 10)
            {
                GameController2.hizFarki = 6;
                this.kussaniye_Max = 2;
                this.kussaniye_Min = 0.3f;
                this.kussaniye2_Max = 4;
                this.kussaniye2_Min = 1;
                this.dusmansaniye_Min = 0.8f;
                this.dusmansaniye_Max = 3;
                this.IsHard = true;
            }
            else
            {
                // In the last ten seconds, the speed drops to 10-9 and bonus turns on, while the
                // spawn ranges of the 10-to-30 band are kept.
                if (this.miktar < 10 && this.miktar > 0)
                {
                    GameController2.hizFarki = -9;
                    this.bonus = true;
                }
                else
                {
                    if (this.miktar < 0)
                    {
                        GameOver();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Toggles timeScale like Escape does but leaves the pause flag unchanged.
    /// </summary>
    public virtual void Pause()
    {
        Debug.Log("pause");
        if (!GameController2.Game_over)
        {
            if (Time.timeScale == 1)
            {
                Time.timeScale = 0;
            }
            else
            {
                if (Time.timeScale == 0)
                {
                    Time.timeScale = 1;
                }
            }
        }
    }

    /// <summary>
    /// Writes 6 under "Game" and the int-cast score, replaces the high score only when it is
    /// beaten, and stores coins as puan / 30 truncated. It then freezes time and loads the GameOver
    /// scene.
    /// </summary>
    public virtual void GameOver()
    {
        PlayerPrefs.SetInt("Game", 6);
        PlayerPrefs.SetInt("ShootingBou_Score", (int)GameController2.puan);
        if (PlayerPrefs.GetInt("ShootingBou_HighScore") < GameController2.puan)
        {
            PlayerPrefs.SetInt("ShootingBou_HighScore", (int)GameController2.puan);
        }
        PlayerPrefs.SetInt("ShootingBou_Coin", (int)(GameController2.puan / 30));
        GameController2.Game_over = true;
        Time.timeScale = 0;
        Application.LoadLevel("GameOver");
    }
}
