/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel20 to 1 and loads scene
 * Cut8.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut8Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel20", 1);
			Application.LoadLevel("Cut8");
		}
	}

	public virtual void Main()
	{
	}
}
