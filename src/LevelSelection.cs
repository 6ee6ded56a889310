/*
 * Shows buttons for the levels the player has unlocked, five per row, and loads the chosen Level
 * scene. Unlock state comes from PlayerPrefs integer keys named unlockedLevelN, which other
 * scripts such as the Cut2 portal set to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSelection : MonoBehaviour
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
		// The button's left edge is at the screen's horizontal centre, not the button's centre.
		if (GUI.Button(new Rect(Screen.width / 2, 0, 100, 100), "Menu"))
		{
			Application.LoadLevel("MainMenu");
		}
		// Level 1 has no unlock check and is always shown, 850 pixels left of the right edge.
		if (GUI.Button(new Rect(Screen.width - 850, 100, 100, 100), "1"))
		{
			Application.LoadLevel("Level1");
		}
		// A key that was never saved reads as 0, and any value other than 1 counts as locked.
		// Because && short-circuits, GUI.Button is not called for a locked level, so no button is
		// drawn at all.
		if ((PlayerPrefs.GetInt("unlockedLevel2", 0) == 1) && GUI.Button(new Rect(Screen.width - 750, 100, 100, 100), "2"))
		{
			Application.LoadLevel("Level2");
		}
		if ((PlayerPrefs.GetInt("unlockedLevel3", 0) == 1) && GUI.Button(new Rect(Screen.width - 650, 100, 100, 100), "3"))
		{
			Application.LoadLevel("Level3");
		}
		if ((PlayerPrefs.GetInt("unlockedLevel4", 0) == 1) && GUI.Button(new Rect(Screen.width - 550, 100, 100, 100), "4"))
		{
			Application.LoadLevel("Level4");
		}
		if ((PlayerPrefs.GetInt("unlockedLevel5", 0) == 1) && GUI.Button(new Rect(Screen.width - 450, 100, 100, 100), "5"))
		{
			Application.LoadLevel("Level5");
		}
		// Levels 7 to 20 are nested inside the level 6 check, so they stay hidden while level 6 is
		// locked, even if their own key is 1. For example, unlockedLevel7 = 1 with unlockedLevel6
		// = 0 shows nothing past level 5.
		if (PlayerPrefs.GetInt("unlockedLevel6", 0) == 1)
		{
			// Rows two to four reuse the x offsets of row one and step y down by 100.
			if (GUI.Button(new Rect(Screen.width - 850, 200, 100, 100), "6"))
			{
				Application.LoadLevel("Level6");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel7", 0) == 1) && GUI.Button(new Rect(Screen.width - 750, 200, 100, 100), "7"))
			{
				Application.LoadLevel("Level7");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel8", 0) == 1) && GUI.Button(new Rect(Screen.width - 650, 200, 100, 100), "8"))
			{
				Application.LoadLevel("Level8");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel9", 0) == 1) && GUI.Button(new Rect(Screen.width - 550, 200, 100, 100), "9"))
			{
				Application.LoadLevel("Level9");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel10", 0) == 1) && GUI.Button(new Rect(Screen.width - 450, 200, 100, 100), "10"))
			{
				Application.LoadLevel("Level10");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel11", 0) == 1) && GUI.Button(new Rect(Screen.width - 850, 300, 100, 100), "11"))
			{
				Application.LoadLevel("Level11");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel12", 0) == 1) && GUI.Button(new Rect(Screen.width - 750, 300, 100, 100), "12"))
			{
				Application.LoadLevel("Level12");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel13", 0) == 1) && GUI.Button(new Rect(Screen.width - 650, 300, 100, 100), "13"))
			{
				Application.LoadLevel("Level13");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel14", 0) == 1) && GUI.Button(new Rect(Screen.width - 550, 300, 100, 100), "14"))
			{
				Application.LoadLevel("Level14");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel15", 0) == 1) && GUI.Button(new Rect(Screen.width - 450, 300, 100, 100), "15"))
			{
				Application.LoadLevel("Level15");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel16", 0) == 1) && GUI.Button(new Rect(Screen.width - 850, 400, 100, 100), "16"))
			{
				Application.LoadLevel("Level16");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel17", 0) == 1) && GUI.Button(new Rect(Screen.width - 750, 400, 100, 100), "17"))
			{
				Application.LoadLevel("Level17");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel18", 0) == 1) && GUI.Button(new Rect(Screen.width - 650, 400, 100, 100), "18"))
			{
				Application.LoadLevel("Level18");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel19", 0) == 1) && GUI.Button(new Rect(Screen.width - 550, 400, 100, 100), "19"))
			{
				Application.LoadLevel("Level19");
			}
			if ((PlayerPrefs.GetInt("unlockedLevel20", 0) == 1) && GUI.Button(new Rect(Screen.width - 450, 400, 100, 100), "20"))
			{
				Application.LoadLevel("Level20");
			}
		}
	}
	public virtual void Main()
	{
	}
}
