/*
 * Every GUI pass, stretches one texture over the whole screen, ignoring its aspect ratio.
 */
using System;
using UnityEngine;

[System.Serializable]
public class draw_GUI_image : MonoBehaviour
{
	public Texture Image;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		int width = Screen.width;
		int height = Screen.height;
		GUI.DrawTexture(new Rect(0, 0, width, height), Image);
	}
}
