/*
 * Zooms an orthographic camera by changing its orthographicSize between minZoom and maxZoom,
 * through ZoomIn/ZoomOut steps or a two-finger pinch. The upper bound is re-read each frame as
 * half the height of the linked adjust_object_scale_to_screen_size component. Update then
 * publishes where the current size sits between the bounds as currentZoomPercentage.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUI_Camera_Size_Zoom : MonoBehaviour
{
	public float startZoom;
	
	public float minZoom;
	
	public float maxZoom;
	
	public float min_max_range;
	
	public float absolute_zoom_factor;
	
	public float currentZoomPercentage;
	
	public float ZoomSpeed;
	
	public adjust_object_scale_to_screen_size adjust_object_scale_to_screen_size_Controller;

	public GUI_Camera_Size_Zoom()
	{
	}

	public virtual void Awake()
	{
		startZoom = adjust_object_scale_to_screen_size_Controller.height / 2;
		maxZoom = startZoom;
		this.gameObject.camera.orthographicSize = startZoom;
	}

	public virtual void Reset()
	{
		startZoom = adjust_object_scale_to_screen_size_Controller.height / 2;
		maxZoom = startZoom;
		this.gameObject.camera.orthographicSize = startZoom;
	}

	public virtual void Update()
	{
		// maxZoom is refreshed before the pinch runs, so the clamp uses the latest height.
		startZoom = adjust_object_scale_to_screen_size_Controller.height / 2;
		maxZoom = startZoom;
		if (Input.touchCount == 2)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				HandlePinchZoom();
			}
		}
		min_max_range = maxZoom - minZoom;
		absolute_zoom_factor = this.gameObject.camera.orthographicSize - minZoom;
		// The value is 0 at minZoom and 1 at maxZoom. With min 2, max 10 and size 6, it is 4 / 8 =
		// 0.5.
		currentZoomPercentage = absolute_zoom_factor / min_max_range;
	}

	public virtual void ZoomIn()
	{
		// Lowering the orthographic size shows less of the scene, which zooms in, at ZoomSpeed
		// units per second.
		this.gameObject.camera.orthographicSize = this.gameObject.camera.orthographicSize - Time.deltaTime * ZoomSpeed;
		this.gameObject.camera.orthographicSize = Mathf.Clamp(this.gameObject.camera.orthographicSize, minZoom, maxZoom);
	}

	public virtual void ZoomOut()
	{
		this.gameObject.camera.orthographicSize = this.gameObject.camera.orthographicSize + Time.deltaTime * ZoomSpeed;
		this.gameObject.camera.orthographicSize = Mathf.Clamp(this.gameObject.camera.orthographicSize, minZoom, maxZoom);
	}

	public virtual void HandlePinchZoom()
	{
		Touch touch = Input.GetTouch(0);
		Touch touch2 = Input.GetTouch(1);
		Vector2 separation = touch.position - touch2.position;
		Vector2 previousSeparation = touch.position - touch.deltaPosition - (touch2.position - touch2.deltaPosition);
		float separationChange = previousSeparation.magnitude - separation.magnitude;
		// Spreading the fingers makes separationChange negative and shrinks the size, which zooms
		// in. Going from 100 px to 120 px with ZoomSpeed 5 gives −20 × 5 × 0.01 = −1.
		this.gameObject.camera.orthographicSize = this.gameObject.camera.orthographicSize + separationChange * ZoomSpeed * 0.01f;
		this.gameObject.camera.orthographicSize = Mathf.Clamp(this.gameObject.camera.orthographicSize, minZoom, maxZoom);
	}
}
