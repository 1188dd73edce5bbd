// The start: a short host program that plays the engine's part for the scripts in src/. It loads
// scene "Menu", then reads commands from standard input, one a line, until the input ends or
// Application.Quit is called. What it and the stand-ins in stubs/ do is printed, one line an event.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	const string PrefsFile = "PlayerPrefs.txt";
	public static MonoBehaviour script;

	static void Main ()
	{
		if (File.Exists (PrefsFile)) {
			foreach (string line in File.ReadAllLines (PrefsFile)) {
				string[] pair = line.Split (' ');
				PlayerPrefs.SetInt (pair [0], int.Parse (pair [1]));
			}
		}
		Events.Print = true;
		Launch ();
		string command;
		while (!Application.quit && (command = Console.ReadLine ()) != null) {
			Command (command);
		}
		File.WriteAllLines (PrefsFile, PlayerPrefs.values.Select (p => p.Key + " " + p.Value));
	}

	/// <summary>
	/// Starts the game as a new launch: the engine's and services' state is new, PlayerPrefs stay.
	/// </summary>
	public static void Launch ()
	{
		Events.Lines.Clear ();
		Time.time = 0f;
		Time.timeScale = 1f;
		Application.quit = false;
		SignIn.active = SignIn.signedIn = false;
		Stores.AppStore.Pays = false;
		LoadScene ("Menu");
	}

	/// <summary>
	/// One command: "show", "wait &lt;seconds&gt;", "key &lt;KeyCode&gt;", or "&lt;Method&gt; [Object]" to tap a control.
	/// A scene that the code asks for is loaded once the command returns.
	/// </summary>
	public static void Command (string line)
	{
		string[] words = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		float seconds;
		KeyCode key;
		if (words.Length == 0) {
			return;
		} else if (words.Length == 1 && words [0] == "show") {
			Show ();
		} else if (words.Length == 2 && words [0] == "wait" && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			for (int i = 0; i < Math.Round (seconds * 60); i++) {
				Frame (KeyCode.None);
			}
		} else if (words.Length == 2 && words [0] == "key" && Enum.TryParse (words [1], out key)) {
			Frame (key);
		} else {
			Tap (words);
		}
		if (SceneManager.asked != null) {
			string asked = SceneManager.asked;
			SceneManager.asked = null;
			LoadScene (asked);
		}
	}

	// A tap runs the script's public method. The control tapped is the object named, else the one
	// whose name the method's name starts with; a Button that is off or hidden takes no tap.
	static void Tap (string[] words)
	{
		MethodInfo method = script.GetType ().GetMethod (words [0], BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
		if (method == null || words.Length > 2) {
			Events.Write ("unknown command: " + string.Join (" ", words));
			return;
		}
		GameObject control = words.Length == 2 ? GameObject.Find (words [1]) : GameObject.scene.FirstOrDefault (o => words [0].Length > o.name.Length && words [0].StartsWith (o.name) && !char.IsDigit (words [0] [o.name.Length]));
		Button button = control == null ? null : control.components.OfType<Button> ().FirstOrDefault ();
		if (button != null && (!button.enabled || !button.image.enabled)) {
			Events.Write (control.name + " is off");
			return;
		}
		EventSystem.current.currentSelectedGameObject = control;
		Run (method);
	}

	static void Frame (KeyCode key)
	{
		Input.down = key;
		Time.deltaTime = Time.timeScale / 60f;
		Time.time += Time.deltaTime;
		Run (script.GetType ().GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance));
		Input.down = KeyCode.None;
	}

	// As the engine does, an exception in a script is written out and the game goes on.
	static void Run (MethodInfo method)
	{
		try {
			method.Invoke (script, null);
		} catch (TargetInvocationException e) {
			Events.Write ("error: " + e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
		}
	}

	static void LoadScene (string name)
	{
		var sounds = new List<string> { "Click", "Finish", "Fail", "HighScore" };
		Type type;
		if (name == "Menu") {
			type = typeof(MainScript);
			sounds.Add ("Buy");
		} else if (name == "Play1") {
			type = typeof(Play1Script);
			foreach (string bank in new[] { "s", "g" }) {
				for (int key = 1; key <= 61; key++) {
					sounds.AddRange (Enumerable.Repeat (bank + key, 8));
				}
			}
		} else if (name == "Play2") {
			type = typeof(Play2Script);
		} else {
			Events.Write ("scene '" + name + "' couldn't be loaded: it is not in the build");
			return;
		}
		GameObject.scene.Clear ();
		EventSystem.current.currentSelectedGameObject = null;
		var holder = new GameObject (name);
		script = (MonoBehaviour)Activator.CreateInstance (type);
		script.gameObject = holder;
		holder.components.Add (script);
		foreach (string clip in sounds) {
			holder.AddComponent<AudioSource> ().clip = clip;
		}
		foreach (FieldInfo field in type.GetFields ().Where (f => f.FieldType == typeof(Sprite))) {
			field.SetValue (script, new Sprite { name = field.Name });
		}
		if (name == "Play1") {
			// Five rows of four tiles, Button1..4 lowest, a quarter of the screen apart.
			for (int i = 1; i <= 20; i++) {
				GameObject.Find ("Button" + i).transform.position = new Vector3 (135 + 270 * ((i - 1) % 4), 240 + 480 * ((i - 1) / 4), 0);
			}
			GameObject.Find ("Button100").transform.position = new Vector3 (135, -240, 0);
		}
		Events.Write ("scene " + name);
		Run (type.GetMethod ("Awake", BindingFlags.NonPublic | BindingFlags.Instance));
		Run (type.GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance));
	}

	static void Show ()
	{
		foreach (GameObject o in GameObject.scene) {
			var parts = new List<string> ();
			foreach (Component c in o.components) {
				if (c is Canvas) {
					parts.Add ("canvas " + (((Canvas)c).enabled ? "on" : "off"));
				} else if (c is Text) {
					parts.Add ("text \"" + ((Text)c).text + "\"");
				} else if (c is Image) {
					Image image = (Image)c;
					parts.Add ("image " + (image.sprite == null ? "none" : image.sprite.name) + (image.enabled ? " shown" : " hidden"));
				} else if (c is Button) {
					parts.Add ("button " + (((Button)c).enabled ? "on" : "off"));
				}
			}
			if (o.placed != null) {
				parts.Add (string.Format (CultureInfo.InvariantCulture, "at {0:0.#} {1:0.#}", o.placed.position.x, o.placed.position.y));
			}
			if (parts.Count > 0) {
				Events.Write (o.name + ": " + string.Join (", ", parts).Replace ("\n", "\\n").Replace ("\r", "\\r"));
			}
		}
	}
}
