/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel8 to 1 and returns to
 * LevelSelectionMenu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level7 : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel8", 1);
			Application.LoadLevel("LevelSelectionMenu");
		}
	}

	public virtual void Main()
	{
	}
}
