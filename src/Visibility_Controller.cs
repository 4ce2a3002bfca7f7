/*
 * Switches all of a renderer's materials between a transparent shader and the shaders they had at
 * start. Start records each material's shader, settransparent assigns TransparentShader to every
 * material, and setsolid restores the recorded shaders by index. Start must therefore run before
 * setsolid.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Visibility_Controller : MonoBehaviour
{
	/// <summary>
	/// This array is indexed like renderer.materials and filled once in Start, so setsolid assumes
	/// the material count is unchanged.
	/// </summary>
	public Shader[] OriginalShader;

	public Shader TransparentShader;

	private int channel;

	public virtual void Start()
	{
		OriginalShader = new Shader[Extensions.get_length(gameObject.renderer.materials)];
		// With a single material, the shader is read through renderer.material instead of looping,
		// and it is stored in slot 0.
		if (Extensions.get_length(gameObject.renderer.materials) > 1)
		{
			for (channel = 0; channel < Extensions.get_length(gameObject.renderer.materials); channel++)
			{
				OriginalShader[channel] = gameObject.renderer.materials[channel].shader;
			}
		}
		else
		{
			OriginalShader[0] = gameObject.renderer.material.shader;
		}
	}

	public virtual void setsolid()
	{
		if (Extensions.get_length(gameObject.renderer.materials) > 1)
		{
			for (channel = 0; channel < Extensions.get_length(gameObject.renderer.materials); channel++)
			{
				gameObject.renderer.materials[channel].shader = OriginalShader[channel];
			}
		}
		else
		{
			gameObject.renderer.material.shader = OriginalShader[0];
		}
	}

	public virtual void settransparent()
	{
		if (Extensions.get_length(gameObject.renderer.materials) > 1)
		{
			for (channel = 0; channel < Extensions.get_length(gameObject.renderer.materials); channel++)
			{
				gameObject.renderer.materials[channel].shader = TransparentShader;
			}
		}
		else
		{
			gameObject.renderer.material.shader = TransparentShader;
		}
	}
}
