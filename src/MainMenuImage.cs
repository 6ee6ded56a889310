/*
 * Draws a texture scaled from a 640 by 400 design layout to the current screen, with no timed
 * scene change.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuImage : MonoBehaviour
{
	public float originalWidth = 640f;
	public float originalHeight = 400f;
	private Vector3 scale;
	public Texture2D menuImage;
	public Vector2 menuImageOffset = new Vector2(0, 0);
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		scale.x = Screen.width / originalWidth;
		//calculate scale on the Y axis
		scale.y = Screen.height / originalHeight;
		scale.z = 1;

		//scale whole gui
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

		//draw GUI
		DrawMenuImage(menuImageOffset, menuImage);
	}
	public virtual void DrawMenuImage(Vector2 pos, Texture2D image)
	{
		// The y position is measured up from the bottom: a 100-high image with offset y 0 sits at
		// 300, touching the bottom edge.
		GUI.Label(new Rect(pos.x, originalHeight - image.height - pos.y, image.width, image.height), image);
	}
	public virtual void Main()
	{
	}
}
