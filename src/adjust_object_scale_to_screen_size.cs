/*
 * Each frame, stretches the object's local x and y scale to the screen's pixel size. It can also
 * size an orthographic GUI camera so that one world unit equals one screen pixel.
 */
using System;
using UnityEngine;

[System.Serializable]
public class adjust_object_scale_to_screen_size : MonoBehaviour
{
	public float width;

	public float height;

	public Camera GUI_Cam;

	public bool Match_GUI_Cam_To_Screen_Size;

	public virtual void Start()
	{
		// This forces matching on at start, whatever value was set in the inspector.
		Match_GUI_Cam_To_Screen_Size = true;
	}

	public virtual void Update()
	{
		width = Screen.width;
		height = Screen.height;
		Vector3 scale = transform.localScale;
		scale.x = width;
		transform.localScale = scale;

		scale = transform.localScale;
		scale.y = height;
		transform.localScale = scale;

		if (Match_GUI_Cam_To_Screen_Size)
		{
			// An orthographic size is half the view height, so a 1080-pixel-high screen gives 540
			// here. This matches the object's y scale.
			GUI_Cam.camera.orthographicSize = height / 2;
		}
	}

	public virtual void Toggle_Match_GUI_Cam_To_Screen_Size()
	{
		// When matching is turned off, the camera keeps the last size it was given.
		if (Match_GUI_Cam_To_Screen_Size)
		{
			Match_GUI_Cam_To_Screen_Size = false;
		}
		else
		{
			Match_GUI_Cam_To_Screen_Size = true;
		}
	}
}
