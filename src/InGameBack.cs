/*
 * Gives gameplay a top-right button that leads back to the main menu.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameBack : MonoBehaviour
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
		if (GUI.Button(new Rect(Screen.width - 150, 0, 150, 150), string.Empty))
		{
			// Time.timeScale persists across scene loads, so it is reset to normal speed before
			// leaving.
			Time.timeScale = 1;
			Application.LoadLevel("MainMenu");
		}
	}
	public virtual void Main()
	{
	}
}
