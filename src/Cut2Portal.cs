/*
 * When the Player-tagged object enters this trigger, saves level 4 as unlocked and loads Cut2.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut2Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("unlockedLevel4", 1);
			Application.LoadLevel("Cut2");
		}
	}
	public virtual void Main()
	{
	}
}
