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
		Sprite sprite = GameObject.Find (name).GetComponent<Image> ().sprite;
		return sprite == null ? null : sprite.name;
	}

	protected static float Y (string name)
	{
		return GameObject.Find (name).transform.position.y;
	}

	/// <summary>
	/// The black tiles among Button<first>..Button<last> that stand lowest: the ones to tap next.
	/// </summary>
	protected static List<string> LowestBlack (int first, int last)
	{
		List<string> black = Enumerable.Range (first, last - first + 1).Select (i => "Button" + i).Where (b => Sprite (b) == "BlackS").ToList ();
		return black.Where (b => Y (b) == black.Min (Y)).ToList ();
	}

	protected static void TapLowest (int first, int last)
	{
		foreach (string tile in LowestBlack (first, last)) {
			Do (tile + "Click");
		}
	}

	/// <summary>
	/// Plays the chosen song in Play2 to its end, tapping each entry's tiles and then waiting.
	/// </summary>
	protected static void PlayTheSong (string wait)
	{
		while (!((Play2Script)Host.script).KetThuc) {
			TapLowest (5, 8);
			Do ("wait " + wait);
		}
	}
}
