using UnityEngine;
using System; // required to use the Serializable attribute

[Serializable]
public class BallDragTracker : MonoBehaviour {
	
	/// Velocity
	public Vector3 delta = Vector3.zero;
	 
	// This will act as a kind of snapshot.
	// We will save it's position for the next update.
	// So we can calculate the delta between the 
	// last frame and the current frame.
  		private Vector3 lastPos = Vector3.zero;
  		public GameObject BallObject;



    // Start is called just once, before all updates
    public virtual void Start () {
    }

    // Update is called once per frame
    public virtual void Update () {
	 if ( Input.GetMouseButtonDown(0) ){
        RaycastHit2D hit = Physics2D.Raycast( Camera.main.ScreenToWorldPoint(Input.mousePosition),
							Vector2.zero );
 
			// The Debug.Log is the only statement governed by this if; lastPos is reset on every
			// press, whether or not a ball was hit.
			if (hit.collider!= null && hit.collider.GetComponent<Collider2D>().gameObject.tag=="ball")
			
				Debug.Log("delta Y : "+delta.y);
        // Resetting on press keeps the first drag delta from spanning the gap since the last drag.
        lastPos = Input.mousePosition;
	 }
	 else if (Input.GetMouseButton (0)) 
	 {
		
			// Delta is in screen pixels per frame, e.g. moving from (100,200) to (110,230) gives
			// (10,30,0).
			delta = Input.mousePosition - lastPos;
			lastPos = Input.mousePosition;
		
	 }

    }
 
}
