// The engine's part: loads the scene, starts the scripts, then runs one frame for each line of standard input.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// LoadLevel empties the scene list, so it has to run before any GameObject is created
		// here, or the camera and scripts would be dropped from it.
		Application.LoadLevel(int.Parse(args[0]));
		Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		for (int type = 1; type <= 2; type++)
		{
			ScreenEdgeAnchor anchor = new GameObject("Anchor").AddComponent<ScreenEdgeAnchor>();
			anchor.type = type;
			anchor.Start();
			Console.WriteLine("Anchor " + type + " " + anchor.transform.position);
		}

		GameObject scripts = new GameObject("Scripts");
		AdScript ad = scripts.AddComponent<AdScript>();
		CrossPromoBanner banner = scripts.AddComponent<CrossPromoBanner>();
		menuGooglePlay menu = scripts.AddComponent<menuGooglePlay>();
		banner.GooglePlay = menu.GooglePlay = new Texture { name = "GooglePlay" };
		ad.Awake();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] point = line.Split(' ');
			// A line of two numbers is a click at that screen point for this frame only; any other
			// line, including an empty one, clears the click.
			GUI.click = point.Length == 2 ? new Vector3(float.Parse(point[0]), float.Parse(point[1]), 0f) : null;
			Input.pressed = line == "Escape" ? KeyCode.Escape : KeyCode.None;
			// The object added here stays in the scene for all later frames.
			if (line == "GameOverGO")
			{
				new GameObject(line);
			}

			// The Updates run before the OnGUI calls, in the same order each frame.
			ad.Update();
			banner.Update();
			menu.Update();
			banner.OnGUI();
			menu.OnGUI();
		}
	}
}
