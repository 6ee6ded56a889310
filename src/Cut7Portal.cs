/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel19 to 1 and loads scene
 * Cut7.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut7Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel19", 1);
			Application.LoadLevel("Cut7");
		}
	}

	public virtual void Main()
	{
	}
}
