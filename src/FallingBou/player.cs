using UnityEngine;
using System; // required to use the Serializable attribute

/// <summary>
/// Falling Bou's controller. Only the round state that the result screens reset is part of this
/// build; the game's own play is not.
/// </summary>
[Serializable]
public class player : MonoBehaviour {
	
	public static int hits_p;
	public static int score_p;
	public static int coin_p;
	public static bool gameover_b;
}
