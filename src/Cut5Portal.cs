/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel13 to 1 and loads scene
 * Cut5.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut5Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel13", 1);
			Application.LoadLevel("Cut5");
		}
	}

	public virtual void Main()
	{
	}
}
