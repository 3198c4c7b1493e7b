// A plain stand-in for the Unity engine: what the scripts call, and what the example needs to build a scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.z + ")";
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.width + ", " + this.height + ")";
		}
	}

	public struct Color
	{
		public static Color clear;
	}

	public class GUISkin
	{
	}

	public class Texture
	{
		public string name;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class Component
	{
		public Transform transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Camera : Component
	{
		// Looks along +z with a 60° vertical field of view.
		public Vector3 ScreenToWorldPoint(Vector3 point)
		{
			// This stub reads neither a camera rotation nor a field-of-view setting, unlike
			// Unity's ScreenToWorldPoint.
			float halfHeight = point.z * (float)Math.Tan(Math.PI / 6);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 origin = this.transform.position;
			return new Vector3(origin.x + (2f * point.x / Screen.width - 1f) * halfWidth, origin.y + (2f * point.y / Screen.height - 1f) * halfHeight, origin.z + point.z);
		}
	}

	public class GameObject
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public string tag;
		public Transform transform = new Transform();
		public Camera camera;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.transform = this.transform;
			this.camera = component as Camera ?? this.camera;
			return component;
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return scene.Find(o => o.tag == tag);
		}

		public static implicit operator bool(GameObject o)
		{
			return o != null;
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android
	}

	public static class Application
	{
		public static int loadedLevel;
		public static RuntimePlatform platform;

		public static void OpenURL(string url)
		{
			// Here the address is only printed; Unity opens it.
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			// Here this only prints; Unity closes the player.
			Console.WriteLine("Quit");
		}

		public static void LoadLevel(int level)
		{
			loadedLevel = level;
			// The stub only clears the scene list and loads no objects, unlike Unity, which builds
			// the level's objects.
			GameObject.scene.Clear();
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		public static KeyCode pressed;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == pressed;
		}
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color backgroundColor;
		public static Vector3? click;

		public static bool Button(Rect rect, string text)
		{
			Console.WriteLine("Button " + text + " " + rect);
			// Unity's button reacts to real mouse events; this stub prints each button and
			// hit-tests a stored click.
			if (click == null)
			{
				return false;
			}
			Vector3 p = click.Value;
			return p.x >= rect.x && p.x < rect.x + rect.width && p.y >= rect.y && p.y < rect.y + rect.height;
		}

		public static bool Button(Rect rect, Texture image)
		{
			return Button(rect, image.name);
		}
	}
}
