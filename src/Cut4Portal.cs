/*
 * When a Player-tagged collider enters this trigger, sets unlockedLevel10 to 1 and loads scene
 * Cut4.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut4Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel10", 1);
			Application.LoadLevel("Cut4");
		}
	}

	public virtual void Main()
	{
	}
}
