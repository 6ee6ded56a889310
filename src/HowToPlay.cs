/*
 * Shows a fixed-position box with the game's instructions and a button that returns to the main
 * menu.
 */
using System;
using UnityEngine;

[Serializable]
public class HowToPlay : MonoBehaviour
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
		// Positions are raw pixels with no GUI scaling, so the layout does not adapt to screen
		// size.
		GUI.Box(new Rect(140, 50, 410, 250), "How To Play");
		GUI.Label(new Rect(150, 100, 400, 250), "The Evil Krampus has kidnapped Mr. Claus. Play as Mrs. Claus to save Mr. Claus and Christmas.  Use the Joysticks to move, and work your ways through the levels.");
		if (GUI.Button(new Rect(250, 350, 150, 40), "Main Menu"))
		{
			Application.LoadLevel("MainMenu");
		}
	}
	public virtual void Main()
	{
	}
}
