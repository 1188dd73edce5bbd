// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.EventSystems and
// UnityEngine.SceneManagement), which this machine does not have. It holds only the members that
// src/ and the host call. The scene is plain: GameObject.Find makes an object on its first look-up,
// GetComponent adds a component on its first use, and frames, taps and keys come from host/Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public T[] GetComponents<T> () where T : Component
		{
			return gameObject.components.OfType<T> ().ToArray ();
		}

		// Runs the routine through; a yielded WaitForEndOfFrame only marks where a frame would end.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) {
			}
		}
	}

	public class GameObject
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		internal Transform placed;
		public string name;

		public GameObject (string name)
		{
			this.name = name;
			scene.Add (this);
		}

		public Transform transform {
			get { return placed ?? (placed = new Transform ()); }
		}

		public static GameObject Find (string name)
		{
			return scene.FirstOrDefault (o => o.name == name) ?? new GameObject (name);
		}

		public T GetComponent<T> () where T : Component, new()
		{
			return components.OfType<T> ().FirstOrDefault () ?? AddComponent<T> ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public class Canvas : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public string clip;

		public void Play ()
		{
			Events.Write ("sound " + clip);
		}
	}

	public class TextAsset
	{
		public string text;
	}

	public static class Resources
	{
		// Loads Resources/<path>.txt from beside the program.
		public static object Load (string path)
		{
			// A missing file throws FileNotFoundException here, where Unity's Resources.Load gives
			// null.
			return new TextAsset { text = File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".txt")) };
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// These values live only in memory, where Unity stores them itself. Host.Main reads them
		/// from PlayerPrefs.txt and writes them back.
		/// </summary>
		internal static SortedDictionary<string, int> values = new SortedDictionary<string, int> ();

		public static bool HasKey (string key)
		{
			return values.ContainsKey (key);
		}

		public static int GetInt (string key)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
		/// <summary>
		/// This is always 1920 here, where Unity gives the height of the device's screen.
		/// </summary>
		public static int height = 1920;
	}

	public static class Application
	{
		public static int targetFrameRate;
		internal static bool quit;

		public static void OpenURL (string url)
		{
			Events.Write ("open " + url);
		}

		public static void Quit ()
		{
			// Unity closes the player. Here Quit only sets the flag that ends the host's read
			// loop.
			quit = true;
			Events.Write ("quit");
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		internal static KeyCode down;

		public static bool GetKeyDown (KeyCode key)
		{
			// Only one key can be down in a frame: the one that the host's key command set.
			return key == down;
		}
	}

	public static class Time
	{
		public static float time, deltaTime, timeScale = 1f;
	}

	public static class Mathf
	{
		public static float Sin (float f)
		{
			return (float)Math.Sin (f);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public class WaitForEndOfFrame
	{
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text;
		public Color color;
	}

	public class Button : Behaviour
	{
		public Image image {
			get { return gameObject.GetComponent<Image> (); }
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem
	{
		public static EventSystem current = new EventSystem ();
		public GameObject currentSelectedGameObject;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The host loads the scene asked for once the current command returns.
		internal static string asked;

		public static void LoadScene (string sceneName)
		{
			asked = sceneName;
		}
	}
}
