/*
 * Draws promotion buttons with IMGUI, chosen by the loaded scene index (0, 1 or 3), and quits the
 * app on Escape. Scenes 1 and 3 show a "More Games" button that opens a publisher search in the
 * store. Scenes 0, 1 and 3 also show a texture button for a store listing, which is never drawn on
 * Android.
 */
using System;
using UnityEngine;

[Serializable]
public partial class menuGooglePlay : MonoBehaviour
{
	public GUISkin skin;
	public Texture GooglePlay;

	public menuGooglePlay()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.skin;
		if (Application.loadedLevel == 0 && Application.platform != RuntimePlatform.Android)
		{
			GUI.backgroundColor = Color.clear;
			if (GUI.Button(new Rect(Screen.width*0.3f, Screen.height - 96f, 385f, 80f), this.GooglePlay))
			{
				Application.OpenURL("http://play.google.com/store/apps/details?id=com.ExampleStudio.SpaceRacer3D");
			}
		}

		if (Application.loadedLevel == 1)
		{
			if (GUI.Button(new Rect(Screen.width*0.72f, Screen.height - 96f, 228f, 80f), "More Games"))
			{
				Application.OpenURL("market://search?q=pub:Example+Studio");
			}

			if (Application.platform != RuntimePlatform.Android)
			{
				GUI.backgroundColor = Color.clear;
				// An x of -30 places this button partly past the left edge of the screen.
				if (GUI.Button(new Rect(-30f, Screen.height - 96f, 385f, 80f), this.GooglePlay))
				{
					Application.OpenURL("http://play.google.com/store/apps/details?id=com.ExampleStudio.SpaceRacer3D");
				}
			}
		}

		if (Application.loadedLevel == 3)
		{
			if (GUI.Button(new Rect(Screen.width*0.75f, 10f, 210f, 80f), "More Games"))
			{
				Application.OpenURL("market://search?q=pub:Example+Studio");
			}

			if (Application.platform != RuntimePlatform.Android)
			{
				GUI.backgroundColor = Color.clear;
				if (GUI.Button(new Rect(Screen.width*0.32f, Screen.height - 96f, 385f, 80f), this.GooglePlay))
				{
					Application.OpenURL("http://play.google.com/store/apps/details?id=com.ExampleStudio.SpaceRacer3D");
				}
			}
		}
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// On Android the back key arrives as Escape, so pressing back quits from any scene that
		// has this component.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
