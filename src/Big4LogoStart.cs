/*
 * Shows a logo image for five seconds and then loads the MainMenu scene. OnGUI scales the GUI from
 * a 640 by 400 design size to the screen and draws the image anchored to the bottom.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Big4LogoStart : MonoBehaviour
{
	public float originalWidth = 640f;
	public float originalHeight = 400f;
	private Vector3 scale;
	public Texture2D menuImage;
	public Vector2 menuImageOffset = new Vector2(0, 0);
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel("MainMenu");
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// On a 1280 by 720 screen the scale is 2 by 1.8, so design coordinates stretch to fill the
		// screen.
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
		GUI.Label(new Rect(pos.x, originalHeight - image.height - pos.y, image.width, image.height), image);
	}
	public virtual void Main()
	{
	}
}
