/*
 * Start places a spawned object at sabit's x and at a random height near sabit's y. Update swaps
 * its sprite while GameController2.Degisim is set, and FixedUpdate holds its horizontal speed at
 * the difficulty-adjusted value.
 */
using UnityEngine;

[System.Serializable]
public class ssprite : MonoBehaviour
{
    public Sprite kusSprite;
    public GameObject sabit;


    public virtual void Start()
    {
        var sabitX = this.sabit.transform.position.x;
        var position = this.gameObject.transform.position;
        position.x = sabitX;
        this.gameObject.transform.position = position;
        // Example: with sabit at y 2, the spawn height falls between -3 and 7.
        var my = UnityEngine.Random.Range(this.sabit.transform.position.y - 5f, this.sabit.transform.position.y + 5f);
        var newPosition = this.gameObject.transform.position;
        newPosition.y = my;
        this.gameObject.transform.position = newPosition;
    }

    public virtual void Update()
    {
        if (GameController2.Degisim)
        {
            UnityEngine.Debug.Log("değişti.");
            this.GetComponent<SpriteRenderer>().sprite = this.kusSprite;
        }
    }

    public virtual void FixedUpdate()
    {
        // GameController2.hizFarki is the speed offset set by the difficulty bands: 10+3=13,
        // 10+6=16, 10-9=1 in the last stretch.
        var speedX = 10 + GameController2.hizFarki;
        // Only x is overwritten each physics step, so vertical motion such as gravity is kept.
        var velocity = this.GetComponent<Rigidbody2D>().velocity;
        velocity.x = speedX;
        this.GetComponent<Rigidbody2D>().velocity = velocity;
    }
}
