/*
 * When the Player-tagged object enters the trigger, the next Update sets Game2_Player.Activate1
 * and destroys this pickup.
 */
using System;
using UnityEngine;

[Serializable]
public class SheildPowerUpPickup : MonoBehaviour
{
	private bool pickUpPowerUp;
	private Transform player;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (pickUpPowerUp)
		{
			Game2_Player.Activate1 = true;
			Destroy(this.gameObject);
		}
	}
	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			// Colliders with any other tag leave the flag unset.
			pickUpPowerUp = true;
		}
	}
	public virtual void Main()
	{
	}
}
