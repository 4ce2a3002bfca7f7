/*
 * Tints a renderer's materials toward a highlight colour while a flag is set, and puts their
 * recorded colours back when it is cleared. Start records each material's colour once. Every
 * Update then either blends from those recorded colours or rewrites them. HighlightOn and
 * HighlightOff only flip the flag that Update reads.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Highlight_Controller : MonoBehaviour
{
	/// <summary>
	/// One entry per renderer material, indexed like renderer.materials; it serves both as the lerp
	/// origin and as the restore value. It is sized in Start, so Update assumes the material count
	/// has not grown since.
	/// </summary>
	public Color[] startcolour;

	public Color highlightcolour;

	public float duration;

	public bool Highlight;

	public virtual void Start()
	{
		startcolour = new Color[Extensions.get_length(gameObject.renderer.materials)];
		if (Extensions.get_length(gameObject.renderer.materials) > 0)
		{
			for (int i = 0; i < Extensions.get_length(gameObject.renderer.materials); i++)
			{
				startcolour[i] = renderer.materials[i].color;
			}
		}
		else
		{
			startcolour[0] = renderer.material.color;
		}
	}

	public virtual void Update()
	{
		if (Highlight)
		{
			// Normalised 0 to 1 and back over duration seconds; e.g. duration 2 at time 3 gives 1
			// / 2 = 0.5. A duration of 0 shows the highlight colour steadily.
			float x = duration > 0f ? Mathf.PingPong(Time.time, duration) / duration : 1f;
			if (Extensions.get_length(gameObject.renderer.materials) > 0)
			{
				for (int i = 0; i < Extensions.get_length(gameObject.renderer.materials); i++)
				{
					// Each material blends from its own recorded colour, so materials that started
					// with different colours keep their differences while pulsing.
					renderer.materials[i].color = Color.Lerp(startcolour[i], highlightcolour, x);
				}
			}
			else
			{
				renderer.material.color = Color.Lerp(startcolour[0], highlightcolour, x);
			}
		}
		else
		{
			if (Extensions.get_length(gameObject.renderer.materials) > 0)
			{
				for (int i = 0; i < Extensions.get_length(gameObject.renderer.materials); i++)
				{
					// Runs every frame while the flag is off, so any colour another script sets on
					// these materials is overwritten with the recorded one.
					renderer.materials[i].color = startcolour[i];
				}
			}
			else
			{
				renderer.material.color = startcolour[0];
			}
		}
	}

	public virtual void HighlightOn()
	{
		Highlight = true;
	}

	public virtual void HighlightOff()
	{
		Highlight = false;
	}
}
