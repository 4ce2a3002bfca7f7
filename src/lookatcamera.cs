/*
 * Turns the object toward a target transform, optionally keeping chosen axes at its own
 * coordinates. Target switches between two preset cameras.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lookatcamera : MonoBehaviour
{
	public Transform target;

	public Vector3 focus;

	public bool lockXaxis;

	public bool lockYaxis;

	public bool lockZaxis;

	public Transform Cam1;

	public Transform Cam2;

	public virtual void Update()
	{
		// A locked axis copies the object's own coordinate. For example, locking y keeps the focus
		// level with the object, so it turns only horizontally.
		if (lockXaxis)
		{
			focus.x = transform.position.x;
		}
		else
		{
			focus.x = target.position.x;
		}

		if (lockYaxis)
		{
			focus.y = transform.position.y;
		}
		else
		{
			focus.y = target.position.y;
		}

		if (lockZaxis)
		{
			focus.z = transform.position.z;
		}
		else
		{
			focus.z = target.position.z;
		}

		transform.LookAt(focus);
	}

	public virtual void Target(string message)
	{
		// Only the strings cam1 and cam2 change the target; any other message leaves it as it is.
		if (message == "cam1")
		{
			target = Cam1;
		}
		if (message == "cam2")
		{
			target = Cam2;
		}
	}
}
