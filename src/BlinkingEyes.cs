/*
 * Every two to four seconds, Update starts a coroutine that hides both eye objects for 0.1 to 0.3
 * seconds, so the character appears to blink.
 */
using System;
using UnityEngine;

[Serializable]
public class BlinkingEyes : MonoBehaviour {
	#region Fields:Public
	public GameObject LeftEye;
	public GameObject RightEye;
	public int[] MealSequence;
	#endregion

	#region Fields
	/// <summary>
	/// Zero makes the first Update blink at once.
	/// </summary>
	private float nextBlink = 0f;
	private float nextBlinkm = 2f;
	private float nextBlinkmax = 4f;
	#endregion

	#region Methods
	public virtual void Start() {
	}
	
	public virtual System.Collections.IEnumerator blink() {
		LeftEye.SetActive(false);
		RightEye.SetActive(false);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 0.3f));
		LeftEye.SetActive(true);
		RightEye.SetActive(true);
	}
	
	public virtual void Update() {
		if (Time.time >= nextBlink) {
			// Because the gap is at least two seconds, one blink always ends before the next
			// begins.
			nextBlink = Time.time + UnityEngine.Random.Range(nextBlinkm, nextBlinkmax);
			StartCoroutine(blink());
		}
	}
	#endregion
	
	#region Script lifecycle
	public virtual void Main() {
	}
	#endregion
}
