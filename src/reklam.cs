/*
 * A component with only an empty Main method; it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class reklam : MonoBehaviour {
	#region Methods
	#endregion
	
	#region Script lifecycle
	public virtual void Main() {
	}
	#endregion
}
