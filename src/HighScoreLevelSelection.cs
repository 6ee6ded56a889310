/*
 * Draws a five-by-four grid of numbered buttons that each load the matching HLevel scene, plus a
 * button back to the main menu. Every button is shown, because no unlock flags are read here,
 * unlike the normal level selection.
 */
using System;
using UnityEngine;

[Serializable]
public class HighScoreLevelSelection : MonoBehaviour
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
		// Applies the inspector-assigned skin to every control drawn below it in this call.
		GUI.skin = skin;
		// Columns sit 850, 750, 650, 550 and 450 pixels left of the right edge, and rows sit at y
		// 100 to 400. Each cell is 100 square, and button n loads HLevel n.
		if (GUI.Button(new Rect(Screen.width - 850, 100, 100, 100), "1"))
		{
			Application.LoadLevel("HLevel1");
		}
		if (GUI.Button(new Rect(Screen.width - 750, 100, 100, 100), "2"))
		{
			Application.LoadLevel("HLevel2");
		}
		if (GUI.Button(new Rect(Screen.width - 650, 100, 100, 100), "3"))
		{
			Application.LoadLevel("HLevel3");
		}
		if (GUI.Button(new Rect(Screen.width - 550, 100, 100, 100), "4"))
		{
			Application.LoadLevel("HLevel4");
		}
		if (GUI.Button(new Rect(Screen.width - 450, 100, 100, 100), "5"))
		{
			Application.LoadLevel("HLevel5");
		}
		// Row two starts here. Each row reuses the same five x offsets, with y raised by 100.
		if (GUI.Button(new Rect(Screen.width - 850, 200, 100, 100), "6"))
		{
			Application.LoadLevel("HLevel6");
		}
		if (GUI.Button(new Rect(Screen.width - 750, 200, 100, 100), "7"))
		{
			Application.LoadLevel("HLevel7");
		}
		if (GUI.Button(new Rect(Screen.width - 650, 200, 100, 100), "8"))
		{
			Application.LoadLevel("HLevel8");
		}
		if (GUI.Button(new Rect(Screen.width - 550, 200, 100, 100), "9"))
		{
			Application.LoadLevel("HLevel9");
		}
		if (GUI.Button(new Rect(Screen.width - 450, 200, 100, 100), "10"))
		{
			Application.LoadLevel("HLevel10");
		}
		if (GUI.Button(new Rect(Screen.width - 850, 300, 100, 100), "11"))
		{
			Application.LoadLevel("HLevel11");
		}
		if (GUI.Button(new Rect(Screen.width - 750, 300, 100, 100), "12"))
		{
			Application.LoadLevel("HLevel12");
		}
		if (GUI.Button(new Rect(Screen.width - 650, 300, 100, 100), "13"))
		{
			Application.LoadLevel("HLevel13");
		}
		if (GUI.Button(new Rect(Screen.width - 550, 300, 100, 100), "14"))
		{
			Application.LoadLevel("HLevel14");
		}
		if (GUI.Button(new Rect(Screen.width - 450, 300, 100, 100), "15"))
		{
			Application.LoadLevel("HLevel15");
		}
		if (GUI.Button(new Rect(Screen.width - 850, 400, 100, 100), "16"))
		{
			Application.LoadLevel("HLevel16");
		}
		if (GUI.Button(new Rect(Screen.width - 750, 400, 100, 100), "17"))
		{
			Application.LoadLevel("HLevel17");
		}
		if (GUI.Button(new Rect(Screen.width - 650, 400, 100, 100), "18"))
		{
			Application.LoadLevel("HLevel18");
		}
		if (GUI.Button(new Rect(Screen.width - 550, 400, 100, 100), "19"))
		{
			Application.LoadLevel("HLevel19");
		}
		if (GUI.Button(new Rect(Screen.width - 450, 400, 100, 100), "20"))
		{
			Application.LoadLevel("HLevel20");
		}
		// The left edge sits at the horizontal centre, so the 150-wide button extends to the right
		// of centre rather than being centred on it.
		if (GUI.Button(new Rect(Screen.width / 2, 0, 150, 40), "Main Menu"))
		{
			Application.LoadLevel("MainMenu");
		}
	}
	public virtual void Main()
	{
	}
}
