/*
 * Draws cross-promotion buttons with IMGUI only while no object named GameOverGO exists, and quits
 * the app on Escape. "More Games" opens a web page; the texture button opens a store listing and
 * is never drawn on Android.
 */
using System;
using UnityEngine;

[Serializable]
public partial class CrossPromoBanner : MonoBehaviour
{
	public GUISkin skin;
	public Texture GooglePlay;

	public CrossPromoBanner()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.skin;
		if (!GameObject.Find("GameOverGO"))
		{
			if (GUI.Button(new Rect(Screen.width*0.2f, 10f, 232f, 48f), "More Games"))
			{
				Application.OpenURL("http://examplestudio.example");
			}

			GUI.backgroundColor = Color.clear;
			// The platform test runs first, so on Android the texture button is not drawn at all.
			if (Application.platform != RuntimePlatform.Android && GUI.Button(new Rect(Screen.width*0.55f, Screen.height - 64f, 211.75f, 70.4f), this.GooglePlay))
			{
				Application.OpenURL("http://play.google.com/store/apps/details?id=com.ExampleStudio.SpaceRacer3D");
			}
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
