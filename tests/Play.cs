using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Launches the game as the example does, with PlayerPrefs in a file of the test's own.</summary>
static class Play
{
	static string file;

	/// <summary>A first launch; with cash, a later one whose saved cash is that much.</summary>
	public static menu Start (int cash = -1, int scene = 0)
	{
		Console.SetError (TextWriter.Null);
		if (file != null)
			File.Delete (file);
		file = Path.Combine (Path.GetTempPath (), "spinner-test-" + Guid.NewGuid () + ".txt");
		PlayerPrefs.UseFile (file);
		if (cash >= 0) {
			PlayerPrefs.SetInt ("Amount100", 1);
			PlayerPrefs.SetInt ("buget", cash);
			PlayerPrefs.Save ();
		}
		return Launch (scene);
	}

	/// <summary>The next launch: the saved prefs are read again, statics stay as they are.</summary>
	public static menu Launch (int scene = 0)
	{
		Engine.quit = false;
		PlayerPrefs.UseFile (file);
		GameScene.Setup ();
		Program.Load (scene);
		return Script<menu> ("Menu");
	}

	/// <summary>Play pressed and the loading screen over: the round is on, the wheel still.</summary>
	public static menu Round (int cash = -1, int scene = 0)
	{
		menu game = Start (cash, scene);
		game.Playbutton ();
		Program.Wait (3);
		return game;
	}

	public static void Spin ()
	{
		Program.Drag (300, 200, 500, 260);
	}

	public static T Script<T> (string name) where T : Component
	{
		return GameScene.Find (name).GetComponent<T> ();
	}

	public static bool Shown (string name)
	{
		return GameScene.Find (name).activeInHierarchy;
	}

	public static string Text (string name)
	{
		return Script<Text> (name).text;
	}

	/// <summary>What the action prints to standard output.</summary>
	public static string Output (Action action)
	{
		TextWriter was = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (was);
		}
		return output.ToString ();
	}
}
