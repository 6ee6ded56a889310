/*
 * Shows the main menu as a column of five buttons on the right edge. They open the intro cutscene,
 * level selection, instructions or credits, or quit the game.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenu : MonoBehaviour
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
		// Each button is 250 by 100, stacked 100 pixels apart from the top.
		if (GUI.Button(new Rect(Screen.width - 250, 0, 250, 100), "Play"))
		{
			Application.LoadLevel("IntroCut");
		}
		if (GUI.Button(new Rect(Screen.width - 250, 100, 250, 100), "Level Selection"))
		{
			Application.LoadLevel("LevelSelectionMenu");
		}
		if (GUI.Button(new Rect(Screen.width - 250, 200, 250, 100), "How To Play"))
		{
			Application.LoadLevel("HowToPlayMenu");
		}
		if (GUI.Button(new Rect(Screen.width - 250, 300, 250, 100), "Credits"))
		{
			Application.LoadLevel("Credits");
		}
		if (GUI.Button(new Rect(Screen.width - 250, 400, 250, 100), "Quit"))
		{
			Application.Quit();
		}
	}
	public virtual void Main()
	{
	}
}
