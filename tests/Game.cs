using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Helpers shared by the tests: a new install launched through the host, commands sent as a user
/// types them, and the scene's objects read back.
/// </summary>
public abstract class Game
{
	protected Game ()
	{
		PlayerPrefs.DeleteAll ();
		Host.Launch ();
	}

	protected static void Do (params string[] commands)
	{
		foreach (string command in commands) {
			Host.Command (command);
		}
	}

	protected static List<string> Lines {
		get { return Events.Lines; }
	}

	protected static int Pref (string key)
	{
		return PlayerPrefs.GetInt (key);
	}

	protected static bool On (string canvas)
	{
		return GameObject.Find (canvas).GetComponent<Canvas> ().enabled;
	}

	protected static string Text (string name)
	{
		return GameObject.Find (name).GetComponent<Text> ().text;
	}

	protected static string Sprite (string name)
	{
		return GameObject.Find (name).GetComponent<Image> ().sprite.name;
	}
}
