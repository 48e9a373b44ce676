using UnityEngine;
using System; // required to use the Serializable attribute

/// <summary>
/// Ball Bou's player. Only the score and game-over state that the overlay and the result screens
/// read and reset are part of this build; the game's own play is not.
/// </summary>
[Serializable]
public class Player : MonoBehaviour {
	
	public static int score;
	public static bool Game_over;
}
