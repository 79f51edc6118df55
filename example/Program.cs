// The Unity player's part: loads the game scene, runs frames of 0.02 s, and turns each command read
// from standard input into the frames, button clicks, taps, touches and keys a player would give.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// This equals Engine.fixedDeltaTime, so at time scale 1 each frame runs exactly one physics
	/// step.
	/// </summary>
	public const float frame = 0.02f;

	public static void Main ()
	{
		// Makes float.Parse read "1.5" and printed numbers use a dot, whatever the machine's
		// locale.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		GameScene.Setup ();
		// One frame after loading runs Start on the scripts that were just awoken.
		Load (0);
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			// Anything after '#' is dropped and repeated spaces are ignored, so "wait 1.5  #
			// pause" becomes ["wait", "1.5"].
			string[] words = line.Split ('#') [0].Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words [0] == "quit")
				break;
			// Missing words, bad numbers and unknown object names throw; the message is printed
			// and reading goes on.
			try {
				Run (words);
			} catch (Exception e) {
				Console.WriteLine ("error: " + e.Message);
			}
		}
	}

	static void Run (string[] w)
	{
		switch (w [0]) {
		case "wait": Wait (float.Parse (w [1])); break;
		case "click": Click (Object (w [1]), w [2]); break;
		case "key": Key (Enum.Parse<KeyCode> (w [1])); break;
		case "drag": Drag (float.Parse (w [1]), float.Parse (w [2]), float.Parse (w [3]), float.Parse (w [4])); break;
		case "tap": Engine.Send (Object (w [1]), "OnMouseDown"); Engine.Frame (frame); break;
		case "enter":
		case "exit":
			// The first object receives the message, with the second object's Collider as the
			// argument; if the second object has none, null is passed.
			Engine.Send (Object (w [1]), w [0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", Object (w [2]).GetComponent<Collider> ());
			Engine.Frame (frame);
			break;
		case "load": Load (int.Parse (w [1])); break;
		case "show":
			foreach (GameObject o in Engine.objects)
				if (o.transform.parent == null)
					Show (o.transform, "");
			Console.WriteLine ("time scale " + Time.timeScale + ", volume " + AudioListener.volume);
			break;
		// Prints nothing when no prefs file exists yet.
		case "prefs": Console.Write (File.Exists (PlayerPrefs.path) ? File.ReadAllText (PlayerPrefs.path) : ""); break;
		default: Console.WriteLine ("unknown command " + w [0]); break;
		}
	}

	public static void Load (int scene)
	{
		Engine.Load (scene);
		Engine.Frame (frame);
	}

	public static void Wait (float seconds)
	{
		// The frame count is rounded, so 1 second gives 50 frames; the loop stops early once a
		// script quits.
		for (int i = 0; i < Math.Round (seconds / frame) && !Engine.quit; i++)
			Engine.Frame (frame);
	}

	/// <summary>A button: calls that public method of a script on the object, then runs a frame.</summary>
	public static void Click (GameObject o, string method)
	{
		foreach (MonoBehaviour c in o.GetComponents<MonoBehaviour> ()) {
			// Only public parameterless instance methods match; scripts are searched in the order
			// they were added, and only the first match is called.
			MethodInfo m = c.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
			if (m != null) {
				m.Invoke (c, null);
				Engine.Frame (frame);
				return;
			}
		}
		Console.WriteLine ("no method " + method + " on " + o.name);
	}

	/// <summary>Pressed for a frame, released the next.</summary>
	public static void Key (KeyCode key)
	{
		// GetKeyDown is true only in the first frame and GetKeyUp only in the second, because
		// Input.EndFrame clears both sets.
		Input.Press (key);
		Engine.Frame (frame);
		Input.Release (key);
		Engine.Frame (frame);
	}

	/// <summary>A finger down, moved and lifted, a frame each; pixels of an 800x480 screen.</summary>
	public static void Drag (float x1, float y1, float x2, float y2)
	{
		// The swipe is three frames long; only the Moved frame carries a delta, and that is the
		// phase RotateWheel reacts to.
		Vector2 from = new Vector2 (x1, y1), to = new Vector2 (x2, y2);
		Finger (TouchPhase.Began, from, Vector2.zero);
		Finger (TouchPhase.Moved, to, to - from);
		Finger (TouchPhase.Ended, to, Vector2.zero);
	}

	static void Finger (TouchPhase phase, Vector2 position, Vector2 delta)
	{
		// Each touch lasts one frame, because Input.EndFrame empties touches at the end of the
		// frame.
		Input.touches = new[] { new Touch { phase = phase, position = position, deltaPosition = delta } };
		Engine.Frame (frame);
	}

	static GameObject Object (string name)
	{
		GameObject o = GameScene.Find (name);
		if (o == null)
			throw new ArgumentException ("no object " + name);
		return o;
	}

	static void Show (Transform t, string indent)
	{
		// An inactive object is skipped together with all of its children.
		if (!t.gameObject.activeSelf)
			return;
		string line = indent + t.gameObject.name;
		Text text = t.GetComponent<Text> ();
		if (text != null)
			line += " \"" + text.text + "\"";
		// The position is left out for objects at the origin, and the angle is shown only when it
		// is not 0.
		if (t.position.magnitude > 0)
			line += " at " + t.position;
		if (t.eulerAngles.z != 0)
			line += " turned " + t.eulerAngles.z.ToString ("0.#");
		Rigidbody body = t.GetComponent<Rigidbody> ();
		if (body != null)
			line += " mass " + body.mass;
		Console.WriteLine (line);
		for (int i = 0; i < t.childCount; i++)
			Show (t.GetChild (i), indent + "  ");
	}
}
