using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class banyo : MonoBehaviour {
	
	
    // Start is called just once, before all updates
    public virtual void Start () {
    }

    // Update is called once per frame
    public virtual void Update () {
    }
    /// <summary>
    /// Sets the shared washing flag while a "Player"-tagged collider overlaps this trigger.
    /// </summary>
    public virtual void OnTriggerEnter2D(Collider2D coll) {

        if (coll.gameObject.tag == "Player")
        {
            MainMenu_Duzen.yikaniyor = true;
        }
    }
    /// <summary>
    /// Clears the flag on exit; with two such zones, leaving one clears it even if still inside the
    /// other.
    /// </summary>
    public virtual void OnTriggerExit2D(Collider2D coll) {

        if (coll.gameObject.tag == "Player")
        {
            MainMenu_Duzen.yikaniyor = false;
        }
    }
 
}
