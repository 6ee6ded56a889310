/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel16 to 1 and loads scene
 * Cut6.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut6Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel16", 1);
			Application.LoadLevel("Cut6");
		}
	}

	public virtual void Main()
	{
	}
}
