/*
 * Turns camHolder about its own axes at the rate in Rotation each frame, unless ManualOverride is
 * set. The Rotate methods set a temporary unit direction, and Release returns to the Resting
 * rotation. ToggleSpin, SpinCamera and StopSpinning switch Resting between Spin and zero.
 */
using System;
using UnityEngine;

[System.Serializable]
public class AutoSpinCamera : MonoBehaviour
{
	public float RotateSpeedMultiplier;
	
	public Transform camHolder;
	
	public Vector3 Rotation;
	
	public Vector3 Resting;
	
	public Vector3 Spin;
	
	public bool ManualOverride;

	public AutoSpinCamera()
	{
		RotateSpeedMultiplier = 5f;
	}

	public virtual void Update()
	{
		if (!ManualOverride)
		{
			// Degrees per second are Rotation × RotateSpeedMultiplier × 2. With the default
			// multiplier of 5 and Rotation (0,1,0), a 0.02 s frame turns it 0.2 degrees.
			camHolder.Rotate(Rotation * Time.deltaTime * RotateSpeedMultiplier * 2f);
			Vector3 localEulerAngles = camHolder.localEulerAngles;
			// Clamping to the range 0..0 forces the roll angle back to zero after each rotation.
			localEulerAngles.z = Mathf.Clamp(camHolder.localEulerAngles.z, 0f, 0f);
			camHolder.localEulerAngles = localEulerAngles;
		}
	}

	public virtual void ToggleSpin()
	{
		print("ToggleSpin");
		if (Resting == Vector3.zero)
		{
			Resting = Spin;
			Rotation = Resting;
		}
		else
		{
			Resting = Vector3.zero;
			Rotation = Resting;
		}
	}

	public virtual void RotateLeft()
	{
		print("RotateLeft");
		Rotation = new Vector3(0f, -1f, 0f);
	}

	public virtual void RotateRight()
	{
		print("RotateRight");
		Rotation = new Vector3(0f, 1f, 0f);
	}

	public virtual void RotateUp()
	{
		print("RotateUp");
		Rotation = new Vector3(1f, 0f, 0f);
	}

	public virtual void RotateDown()
	{
		print("RotateDown");
		Rotation = new Vector3(-1f, 0f, 0f);
	}

	public virtual void Release()
	{
		print("Release");
		Rotation = Resting;
	}

	public virtual void StopSpinning()
	{
		print("StopSpinning");
		Resting = Vector3.zero;
		Rotation = Resting;
	}

	public virtual void SpinCamera()
	{
		print("SpinCamera");
		Resting = Spin;
		Rotation = Resting;
	}
}
