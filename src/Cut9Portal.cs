/*
 * When a Player-tagged collider enters this trigger, loads scene Cut9 without writing any
 * preference.
 */
using System;
using UnityEngine;

[Serializable]
public class Cut9Portal : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
			Application.LoadLevel("Cut9");
	}

	public virtual void Main()
	{
	}
}
