using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class FoodZone : MonoBehaviour {
	
	
    // Start is called just once, before all updates
    public virtual void Start () {
    }

    // Update is called once per frame
    public virtual void Update () {
    }
    /// <summary>
    /// Sets the shared eating flag while a "Player"-tagged collider overlaps this trigger.
    /// </summary>
    public virtual void OnTriggerEnter2D(Collider2D coll) {

        if (coll.gameObject.tag == "Player")
        {
            MainMenu_Duzen.yemekyiyor = true;
        }
    }
    /// <summary>
    /// Clears the flag on exit; overlapping food zones are not counted separately.
    /// </summary>
    public virtual void OnTriggerExit2D(Collider2D coll) {

        if (coll.gameObject.tag == "Player")
        {
            MainMenu_Duzen.yemekyiyor = false;
        }
    }
 
}
