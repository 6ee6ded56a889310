/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel7 to 1 and loads scene
 * Cut3.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut3Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel7", 1);
			Application.LoadLevel("Cut3");
		}
	}

	public virtual void Main()
	{
	}
}
