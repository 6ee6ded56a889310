/*
 * Draws a 250 by 100 button at the top-left that loads the MainMenu scene when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuButton : MonoBehaviour
{
	public GUISkin skin;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		GUI.skin = skin;
		if (GUI.Button(new Rect(10, 0, 250, 100), "Main Menu"))
		{
			Application.LoadLevel("MainMenu");
		}
	}
	public virtual void Main()
	{
	}
}
