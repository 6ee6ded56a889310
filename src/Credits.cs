/*
 * Waits sixty seconds after the scene starts, then returns to the MainMenu scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Credits : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(60);
		Application.LoadLevel("MainMenu");
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
