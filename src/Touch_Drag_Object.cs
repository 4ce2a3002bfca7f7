/*
 * Drag-scrolls an object with one finger, keeping its local position inside bounds that depend on
 * the zoom of a GUI camera. Each Update first derives a drag speed and scroll limits from that
 * camera. It then clamps the object's local position and handles the touch. Hitting a limit
 * switches scrolling off until every finger is lifted. This stops a drag that is still in progress
 * from pushing the object back past the edge.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Touch_Drag_Object : MonoBehaviour
{
	public Vector2 MouseStartPosition;

	public Vector2 MouseCurrentPosition;

	public Vector2 MouseOffset;

	public Vector2 ObjectStartPosition;

	public Vector2 ObjectRealPosition;

	/// <summary>
	/// Drag speed at zero zoom percentage; OffsetMaxSpeedMultiplier is the speed at full zoom
	/// percentage, and Update interpolates linearly between the two.
	/// </summary>
	public float OffsetMinSpeedMultiplier;

	public float OffsetMaxSpeedMultiplier;

	public float Offset_Min_Max_Range;

	public float Offset_absolute_factor;

	public float OffsetActualSpeedMultiplier;

	public Vector2 ScreenSize;

	public GUI_Camera_Size_Zoom GUI_Cam_Zoom_Controller;

	public float current_cam_zoom_size_scale;

	/// <summary>
	/// Screen size scaled by the camera's orthographic size relative to maxZoom. ScreenSize cancels
	/// out of the bounds, so they depend only on that ratio.
	/// </summary>
	public Vector2 actual_zoomed_screen_size;

	public Vector2 max_scrolling_offset;

	public Vector2 min_scrolling_offset;

	public bool EnableScroll;

	public virtual void Start()
	{
		ScreenSize = new Vector2(Screen.width, Screen.height);
	}

	public virtual void Update()
	{
		Offset_Min_Max_Range = OffsetMaxSpeedMultiplier - OffsetMinSpeedMultiplier;
		Offset_absolute_factor = GUI_Cam_Zoom_Controller.currentZoomPercentage * Offset_Min_Max_Range;
		// Example: if min is 0.001, max is 0.01 and currentZoomPercentage is 0.5, the range is
		// 0.009 and the multiplier is 0.0045 + 0.001 = 0.0055.
		OffsetActualSpeedMultiplier = Offset_absolute_factor + OffsetMinSpeedMultiplier;
		current_cam_zoom_size_scale = GUI_Cam_Zoom_Controller.gameObject.camera.orthographicSize / GUI_Cam_Zoom_Controller.maxZoom;
		actual_zoomed_screen_size.x = ScreenSize.x * current_cam_zoom_size_scale;
		actual_zoomed_screen_size.y = ScreenSize.y * current_cam_zoom_size_scale;
		// This equals 0.5 minus half the zoom ratio. Example: an orthographic size of 5 with
		// maxZoom 10 gives a ratio of 0.5, so the local x may range from -0.25 to 0.25. At a ratio
		// of 1 the bounds collapse to 0.
		max_scrolling_offset.x = 0.5f - actual_zoomed_screen_size.x / 2 / ScreenSize.x;
		max_scrolling_offset.y = 0.5f - actual_zoomed_screen_size.y / 2 / ScreenSize.y;
		min_scrolling_offset.x = -max_scrolling_offset.x;
		min_scrolling_offset.y = -max_scrolling_offset.y;
		// Clamping runs before any touch is handled. An overshoot from the previous frame's drag
		// is corrected here, and the rest of that touch is then ignored.
		if (gameObject.transform.localPosition.x > max_scrolling_offset.x)
		{
			EnableScroll = false;
			Vector3 localPosition = gameObject.transform.localPosition;
			localPosition.x = max_scrolling_offset.x;
			gameObject.transform.localPosition = localPosition;

		}
		if (gameObject.transform.localPosition.x < min_scrolling_offset.x)
		{
			EnableScroll = false;
			Vector3 localPosition = gameObject.transform.localPosition;
			localPosition.x = min_scrolling_offset.x;
			gameObject.transform.localPosition = localPosition;

		}
		if (gameObject.transform.localPosition.y > max_scrolling_offset.y)
		{
			EnableScroll = false;
			Vector3 localPosition = gameObject.transform.localPosition;
			localPosition.y = max_scrolling_offset.y;
			gameObject.transform.localPosition = localPosition;

		}
		if (gameObject.transform.localPosition.y < min_scrolling_offset.y)
		{
			EnableScroll = false;
			Vector3 localPosition = gameObject.transform.localPosition;
			localPosition.y = min_scrolling_offset.y;
			gameObject.transform.localPosition = localPosition;

		}
		if (EnableScroll)
		{
 
			if (Input.touchCount == 1)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					// The start position is taken in world space, while the bounds are checked
					// against localPosition. The drag is later written back to world position, and
					// z is not changed.
					ObjectStartPosition = gameObject.transform.position;
					MouseStartPosition = new Vector2(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y);
				}
			}
			if (Input.touchCount == 1)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					MouseCurrentPosition = new Vector2(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y);
					MouseOffset = MouseCurrentPosition - MouseStartPosition;
					// Subtracting the offset moves the object opposite to the finger, scaled by
					// the zoom-dependent multiplier.
					ObjectRealPosition = ObjectStartPosition - MouseOffset * OffsetActualSpeedMultiplier;
					// A positive offset moves the object toward its minimum, so this is allowed
					// only while it is still above the minimum bound. The branches below mirror
					// that for the maximum bound and for y.
					if (MouseOffset.x > 1)
					{
						if (gameObject.transform.localPosition.x > min_scrolling_offset.x)
						{
							Vector3 position = gameObject.transform.position;
							position.x = ObjectRealPosition.x;
							gameObject.transform.position = position;

						}
					}
					if (MouseOffset.x < 1)
					{
						if (gameObject.transform.localPosition.x < max_scrolling_offset.x)
						{
							Vector3 position = gameObject.transform.position;
							position.x = ObjectRealPosition.x;
							gameObject.transform.position = position;

						}
					}
					if (MouseOffset.y > 1)
					{
						if (gameObject.transform.localPosition.y > min_scrolling_offset.y)
						{
							Vector3 position = gameObject.transform.position;
							position.y = ObjectRealPosition.y;
							gameObject.transform.position = position;

						}
					}

					if (MouseOffset.y < 1)
					{
						if (gameObject.transform.localPosition.y < max_scrolling_offset.y)
						{
							Vector3 position = gameObject.transform.position;
							position.y = ObjectRealPosition.y;
							gameObject.transform.position = position;

						}
					}
				}
			}
		}
		// This is the only place scrolling is switched back on. A finger that is still down after
		// hitting a bound cannot drag again until all touches end.
		if (Input.touchCount == 0)
		{
			EnableScroll = true;
		}
	}
}
