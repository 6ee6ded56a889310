/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel11 to 1 and returns to
 * LevelSelectionMenu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level10 : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel11", 1);
			Application.LoadLevel("LevelSelectionMenu");
		}
	}

	public virtual void Main()
	{
	}
}
