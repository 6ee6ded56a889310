using System;
using UnityEngine;

[Serializable]
public class Game2_Player : MonoBehaviour
{
	/// <summary>
	/// Set by the shield pickup to turn the player's shield on.
	/// </summary>
	public static bool Activate1;
}
