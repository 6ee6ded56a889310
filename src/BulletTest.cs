/*
 * Scores ten points for each collision with an object named Enemy, destroying it and refreshing
 * the on-screen score label.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BulletTest : MonoBehaviour
{
	private int score;

	public GUIText guiScore;

	public virtual void Start()
	{
		guiScore.text = "Score: 0";
	}

	public virtual void Update()
	{
		// Runs every frame, so the saved Level1Score that HighScoreScript shows only ever rises.
		if (score > PlayerPrefs.GetInt("Level1Score"))
			PlayerPrefs.SetInt("Level1Score", score);
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		if (RuntimeServices.EqualityOperator(col.collider.name, "Enemy"))
		{
			UnityEngine.Object.Destroy(col.gameObject);
			score += 10;
			guiScore.text = RuntimeServices.op_Addition("Score: ", score);
		}
	}

	public virtual void Main()
	{
	}
}
