using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class gecit : MonoBehaviour {
	
	
	public GameObject NextSegment;
    // Start is called just once, before all updates
    public virtual void Start () {
    }
    public virtual void LateUpdate () {

		// Removes this segment once the next one is more than 15 units above it.
		if (NextSegment.transform.position.y - 15 > gameObject.transform.position.y) {
			// Range(1,2) with ints always returns 1, so passing a segment always turns music off.
			if(UnityEngine.Random.Range(1,2)==1)
			GameController.MusicOn = false;
			Debug.Log("oluyorki");
			Destroy (this.gameObject);
		}
    }
 
}
