/*
 * Drives a set of legacy Animation clips as separately controllable tracks, each with its own
 * speed, direction and end behaviour. Start holds every clip on its first frame. PlayForward,
 * PlayBackward, Pause, Reset and SetJackSpeed then change a clip's state speed, time or direction.
 * Each frame, Update reads each clip's time and applies its Play_Mode when the clip reaches an
 * end. The arrays run in parallel by clip index, so animSpeed, ForwardPlayDirection and Play_Mode
 * must be at least as long as anim, and each clip name must exist in the attached Animation
 * component.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Animation_Controller : MonoBehaviour
{
	public AnimationClip[] anim;
	
	public float[] animSpeed;
	
	public float[] actualAnimSpeed;
	
	public bool[] ForwardPlayDirection;
	
	public int[] Play_Mode;
	
	public float[] animationTime;
	
	private int list;

	public Animation_Controller()
	{
	}

	public virtual void Start()
	{
		// Both arrays are sized here, which replaces any inspector values, so their lengths always
		// match anim.
		animationTime = new float[anim.Length];
		actualAnimSpeed = new float[anim.Length];
		list = 0;
		while (list < anim.Length)
		{
			// PlayForward sets direction and speed, then Reset rewinds to time 0 with speed 0, so
			// each clip is active but held on its first frame.
			PlayForward(list);
			Reset(list);
			list++;
		}
	}

	public virtual void Update()
	{
		list = 0;
		while (list < anim.Length)
		{
			animationTime[list] = animation[anim[list].name].time;
			// This checks whether the Animation component as a whole is playing, not this one
			// clip.
			if (animation.isPlaying)
			{
				if (ForwardPlayDirection[list] && animation[anim[list].name].time >= animation[anim[list].name].length)
				{
					// At the forward end, mode 0 holds on the last frame, mode 1 rewinds to the
					// first frame and stops, and mode 2 holds and flips direction so the
					// backward-end check applies from then on.
					if (Play_Mode[list] == 0)
					{
						print("have finished playing one way and paused");
						Pause(list);
					}
					else if (Play_Mode[list] == 1)
					{
						Reset(list);
					}
					else if (Play_Mode[list] == 2)
					{
						Pause(list);
						ForwardPlayDirection[list] = false;
					}
					else if (Play_Mode[list] == 3)
					{
					}
				}
				else if (!ForwardPlayDirection[list] && animation[anim[list].name].time <= 0)
				{
					if (Play_Mode[list] == 0)
					{
						Pause(list);
					}
					else if (Play_Mode[list] == 1)
					{
						// Going backward, mode 1 jumps to the last frame and holds there,
						// mirroring the forward case, which rewinds to the start.
						animation[anim[list].name].time = animation[anim[list].name].length;
						Pause(list);
					}
					else if (Play_Mode[list] == 2)
					{
						Pause(list);
						ForwardPlayDirection[list] = true;
					}
					else if (Play_Mode[list] == 3)
					{
					}
				}
			}
			list++;
		}
	}

	public virtual void PlayForward(int animID)
	{
		print("PlayForward " + animID);
		if (animation[anim[animID].name].time < animation[anim[animID].name].length)
		{
			ForwardPlayDirection[animID] = true;
			animation[anim[animID].name].speed = animSpeed[animID];
			actualAnimSpeed[animID] = animation[anim[animID].name].speed;
			animation.Play(anim[animID].name);
		}
	}

	public virtual void PlayBackward(int animID)
	{
		print("PlayBackward " + animID);
		if (animation[anim[animID].name].time > 0f)
		{
			ForwardPlayDirection[animID] = false;
			animation[anim[animID].name].speed = -animSpeed[animID];
			actualAnimSpeed[animID] = animation[anim[animID].name].speed;
			animation.Play(anim[animID].name);
		}
		else
		{
			// The clip is already at time 0, so it jumps to its end first, which gives reverse
			// playback frames to run through.
			animation[anim[animID].name].time = animation[anim[animID].name].length;
			ForwardPlayDirection[animID] = false;
			animation[anim[animID].name].speed = -animSpeed[animID];
			actualAnimSpeed[animID] = animation[anim[animID].name].speed;
			animation.Play(anim[animID].name);
		}
	}

	public virtual void Pause(int animID)
	{
		print("Pause " + animID);
		// Speed 0 freezes the clip at its current time without stopping the state.
		animation[anim[animID].name].speed = 0f;
		actualAnimSpeed[animID] = animation[anim[animID].name].speed;
	}

	public virtual void Reset(int animID)
	{
		print("anim control heard reset " + animID);
		ForwardPlayDirection[animID] = true;
		animation[anim[animID].name].time = 0f;
		animation[anim[animID].name].speed = 0f;
		animation.Play(anim[animID].name);
	}

	public virtual void SetJackSpeed(float speed)
	{
		// Only clip 0 is affected. A positive speed also marks it as moving forward, while zero or
		// a negative speed leaves ForwardPlayDirection as it was.
		animSpeed[0] = speed;
		animation[anim[0].name].speed = animSpeed[0];
		actualAnimSpeed[0] = animation[anim[0].name].speed;
		if (speed > 0f)
		{
			ForwardPlayDirection[0] = true;
		}
	}
}
