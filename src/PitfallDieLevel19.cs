/*
 * When a Player-tagged collider enters this trigger, loads scene PitFallCut19, replacing the
 * current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class PitfallDieLevel19 : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Player")
			Application.LoadLevel("PitFallCut19");
	}

	public virtual void Main()
	{
	}
}
