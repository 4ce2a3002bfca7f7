/*
 * Moves the camera along its local z axis, with distance taken as −z, under three inputs:
 * automatic travel to a per-mode target, ZoomIn/ZoomOut steps and a two-finger pinch. targetZoom,
 * minZoom and maxZoom run in parallel, indexed by ZoomMode. SetZoomMode picks the index and starts
 * auto zoom, which blocks manual and pinch zoom until Update finds the distance within 0.01 of the
 * target. Outside auto zoom, Update keeps the distance inside that mode's min/max range.
 */
using System;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class Camera_Zoom : MonoBehaviour
{
	public float startZoom;
	
	public float[] targetZoom;
	
	public float[] minZoom;
	
	public float[] maxZoom;
	
	public int ZoomMode;
	
	public float ZoomSpeed;
	
	public Camera MainCamera;
	
	public float moveFactor;
	
	public bool autoZooming;

	public Camera_Zoom()
	{
		moveFactor = 0.05f;
	}

	public virtual void Awake()
	{
		Vector3 localPosition = this.gameObject.transform.localPosition;
		// z is negated so a positive startZoom places the camera that far behind its parent's
		// origin.
		localPosition.z = -startZoom;
		this.gameObject.transform.localPosition = localPosition;
	}

	public virtual void Reset()
	{
		Vector3 localPosition = this.gameObject.transform.localPosition;
		localPosition.z = -startZoom;
		this.gameObject.transform.localPosition = localPosition;
	}

	public virtual void Update()
	{
		if (autoZooming)
		{
			// Too close: z falls, so distance grows by ZoomSpeed × 2 per second. With target 10,
			// distance 9.5, ZoomSpeed 3 and a 0.02 s frame, z goes from −9.5 to −9.62.
			if (-this.gameObject.transform.localPosition.z < targetZoom[ZoomMode] - 0.01f)
			{
				print("zoom " + -this.gameObject.transform.localPosition.z + " too close to " + targetZoom[ZoomMode] + " limit");
				Vector3 localPosition = this.gameObject.transform.localPosition;
				localPosition.z = this.gameObject.transform.localPosition.z - Time.deltaTime * ZoomSpeed * 2f;
				this.gameObject.transform.localPosition = localPosition;
			}
			// This check still runs after the branch above in the same frame. Only when it fails
			// does the else branch test the ±0.01 band.
			if (-this.gameObject.transform.localPosition.z > targetZoom[ZoomMode] + 0.01f)
			{
				print("zoom " + -this.gameObject.transform.localPosition.z + " too far from " + targetZoom[ZoomMode] + " limit");
				Vector3 localPosition2 = this.gameObject.transform.localPosition;
				localPosition2.z = this.gameObject.transform.localPosition.z + Time.deltaTime * ZoomSpeed * 2f;
				this.gameObject.transform.localPosition = localPosition2;
			}
			else if (-this.gameObject.transform.localPosition.z > targetZoom[ZoomMode] - 0.01f)
			{
				if (-this.gameObject.transform.localPosition.z < targetZoom[ZoomMode] + 0.01f)
				{
					print("zoom within limits");
					// Clearing the flag hands control back to the min/max limits and lets ZoomIn,
					// ZoomOut and pinch act again.
					autoZooming = false;
				}
			}
		}
		else
		{
			// The nudge is followed by a clamp to −maxZoom..−minZoom, so the distance lands
			// exactly on the bound. A distance of 3 with a minimum of 5 ends at 5.
			if (-this.gameObject.transform.localPosition.z < minZoom[ZoomMode])
			{
				print("zoom " + -this.gameObject.transform.localPosition.z + " too close to " + minZoom[ZoomMode] + " limit");
				Vector3 localPosition3 = this.gameObject.transform.localPosition;
				localPosition3.z = this.gameObject.transform.localPosition.z - Time.deltaTime * ZoomSpeed * 2f;
				this.gameObject.transform.localPosition = localPosition3;
				Vector3 localPosition4 = this.gameObject.transform.localPosition;
				localPosition4.z = Mathf.Clamp(this.gameObject.transform.localPosition.z, -maxZoom[ZoomMode], -minZoom[ZoomMode]);
				this.gameObject.transform.localPosition = localPosition4;
			}
			if (-this.gameObject.transform.localPosition.z > maxZoom[ZoomMode])
			{
				print("zoom " + -this.gameObject.transform.localPosition.z + " too far from " + maxZoom[ZoomMode] + " limit");
				Vector3 localPosition5 = this.gameObject.transform.localPosition;
				localPosition5.z = this.gameObject.transform.localPosition.z + Time.deltaTime * ZoomSpeed * 2f;
				this.gameObject.transform.localPosition = localPosition5;
				Vector3 localPosition6 = this.gameObject.transform.localPosition;
				localPosition6.z = Mathf.Clamp(this.gameObject.transform.localPosition.z, -maxZoom[ZoomMode], -minZoom[ZoomMode]);
				this.gameObject.transform.localPosition = localPosition6;
			}
		}
		// Pinch is handled only while the first touch moves, and HandlePinchZoom does nothing
		// during auto zoom.
		if (Input.touchCount == 2)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				HandlePinchZoom();
			}
		}
	}

	public virtual void ZoomIn()
	{
		if (!autoZooming)
		{
			Vector3 localPosition = this.gameObject.transform.localPosition;
			// Raising z brings the camera closer. The step scales with Time.deltaTime, so a call
			// every frame gives ZoomSpeed × 2 units per second.
			localPosition.z = this.gameObject.transform.localPosition.z + Time.deltaTime * ZoomSpeed * 2f;
			this.gameObject.transform.localPosition = localPosition;
			Vector3 localPosition2 = this.gameObject.transform.localPosition;
			localPosition2.z = Mathf.Clamp(this.gameObject.transform.localPosition.z, -maxZoom[ZoomMode], -minZoom[ZoomMode]);
			this.gameObject.transform.localPosition = localPosition2;
			print(this.gameObject.transform.localPosition.z);
		}
	}

	public virtual void ZoomOut()
	{
		if (!autoZooming)
		{
			Vector3 localPosition = this.gameObject.transform.localPosition;
			// Lowering z moves the camera farther away, limited by the same clamp.
			localPosition.z = this.gameObject.transform.localPosition.z - Time.deltaTime * ZoomSpeed * 2f;
			this.gameObject.transform.localPosition = localPosition;
			Vector3 localPosition2 = this.gameObject.transform.localPosition;
			localPosition2.z = Mathf.Clamp(this.gameObject.transform.localPosition.z, -maxZoom[ZoomMode], -minZoom[ZoomMode]);
			this.gameObject.transform.localPosition = localPosition2;
			print(this.gameObject.transform.localPosition.z);
		}
	}

	public virtual void HandlePinchZoom()
	{
		if (!autoZooming)
		{
			Touch touch = Input.GetTouch(0);
			Touch touch2 = Input.GetTouch(1);
			Vector2 separation = touch.position - touch2.position;
			Vector2 previousSeparation = touch.position - touch.deltaPosition - (touch2.position - touch2.deltaPosition);
			// This is the change in finger separation since last frame. If the fingers spread from
			// 100 px to 120 px, pinchStep = 0.05 × (100 − 120) = −1. With ZoomSpeed 2, z rises by
			// 4, so the camera moves 4 units closer.
			float pinchStep = moveFactor * (previousSeparation.magnitude - separation.magnitude);
			Vector3 localPosition = this.gameObject.transform.localPosition;
			localPosition.z = this.gameObject.transform.localPosition.z - pinchStep * ZoomSpeed * 2f;
			this.gameObject.transform.localPosition = localPosition;
			Vector3 localPosition2 = this.gameObject.transform.localPosition;
			localPosition2.z = Mathf.Clamp(this.gameObject.transform.localPosition.z, -maxZoom[ZoomMode], -minZoom[ZoomMode]);
			this.gameObject.transform.localPosition = localPosition2;
		}
	}

	/// <summary>
	/// mode must be a valid index into targetZoom, minZoom and maxZoom, because Update reads all
	/// three with it on the next frame.
	/// </summary>
	public virtual void SetZoomMode(int mode)
	{
		print("SetZoomMode = " + mode);
		ZoomMode = mode;
		autoZooming = true;
	}
}
