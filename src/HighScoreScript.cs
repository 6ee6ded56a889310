/*
 * On Awake, writes the Level1Score preference saved by BulletTest into the label, showing 0 if
 * none exists.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HighScoreScript : MonoBehaviour
{
	public GUIText highScore;

	public virtual void Awake()
	{
		highScore.text = RuntimeServices.op_Addition("High Score: ", PlayerPrefs.GetInt("Level1Score"));
	}

	public virtual void Main()
	{
	}
}
