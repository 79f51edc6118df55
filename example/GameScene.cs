// The game scene as the Unity player would load it: objects named after the fields that hold them,
// every public field of every script wired. Scene 0 is the game; scenes 1-20 are "level1".."level20",
// the same game scene, since level scenes are not written; "AdScene" is empty.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class GameScene
{
	/// <summary>
	/// The transform of the "Spinners" wheel in the current game scene; Build sets it to null
	/// first, so for "AdScene" it stays null and Arms does nothing.
	/// </summary>
	static Transform wheel;
	static GameObject sensor;
	/// <summary>
	/// lastTurn is the wheel's z angle at the previous physics step; turned collects the degrees
	/// turned since the last arm was counted and stays below 120 after each step.
	/// </summary>
	static float lastTurn, turned;

	/// <summary>
	/// Must run before the first Engine.Load, which calls the build set here; Arms then runs after
	/// every physics step.
	/// </summary>
	public static void Setup ()
	{
		List<string> names = new List<string> { "Game" };
		for (int i = 1; i <= 20; i++)
			names.Add ("level" + i);
		names.Add ("AdScene");
		Engine.scenes = names.ToArray ();
		Engine.build = Build;
		Engine.physicsStep = Arms;
	}

	static void Build (int index)
	{
		// Cleared before the "AdScene" check so that physics steps after loading that scene do not
		// read a transform left over from the previous scene.
		wheel = null;
		if (Engine.scenes [index] == "AdScene")
			return;

		GameObject canvas = Make ("Canvas", null);
		GameObject m = Make ("Menu", null);
		// The menu scripts share one object, so a click on "Menu" can reach any of them; if two
		// have a public parameterless method of the same name, Program.Click calls the one added
		// first.
		menu mn = m.AddComponent<menu> ();
		settings st = m.AddComponent<settings> ();
		SpinnerSelection sel = m.AddComponent<SpinnerSelection> ();
		TimeClass tc = m.AddComponent<TimeClass> ();
		m.AddComponent<StartAppBackPlugin> ();
		mn.spinsound = m.AddComponent<AudioSource> ();
		mn.buttonclick = new AudioClip ();

		st.backgrounds = new[] { Make ("Background1", null), Make ("Background2", null), Make ("Background3", null) };
		mn.menupanel = Make ("MenuPanel", canvas);
		mn.store = Make ("Store", canvas);
		mn.NotEnoughCash = Make ("NotEnoughCash", mn.store);
		// Buy0..Buy14 and Selected0..Selected14 are children of the store, so hiding the store
		// also hides them through activeInHierarchy.
		sel.buybutton = new GameObject[15];
		sel.selectedbutton = new GameObject[15];
		for (int i = 0; i < 15; i++) {
			sel.buybutton [i] = Make ("Buy" + i, mn.store);
			sel.selectedbutton [i] = Make ("Selected" + i, mn.store);
		}
		mn.pausepanel = Make ("PausePanel", canvas);
		mn.gameoverpanel = Make ("GameOverPanel", canvas);
		mn.scorepanel = Make ("ScorePanel", canvas);
		mn.moreppanel = Make ("MorePanel", canvas);
		mn.trygames = Make ("TryGames", canvas);
		mn.soundbutton = Make ("SoundOn", canvas);
		mn.soundbuttonoff = Make ("SoundOff", canvas);
		mn.button = Make ("StoreButton", canvas);
		mn.pausebutton = Make ("PauseButton", canvas);
		mn.backbutton = Make ("BackButton", canvas);
		mn.loadingscreen = Make ("LoadingScreen", canvas);
		st.settingbox = Make ("SettingBox", canvas);
		st.backcheck = new[] { Make ("Check1", st.settingbox), Make ("Check2", st.settingbox), Make ("Check3", st.settingbox) };
		tc.guiskin = new GUISkin ();
		tc.time = Label ("Time", mn.scorepanel);

		mn.spinners = Make ("Spinners", null);
		// The arm count starts again from angle 0 on each build, so a turn from the previous scene
		// is not carried over.
		wheel = mn.spinners.transform;
		lastTurn = turned = 0;
		RotateWheel rw = mn.spinners.AddComponent<RotateWheel> ();
		rw.MinSpeed = 500;
		rw.MaxSpeed = 1500;
		rw.menuscript = mn;
		sel.spinners = new GameObject[15];
		for (int i = 0; i < 15; i++) {
			sel.spinners [i] = Make ("Spinner" + i, mn.spinners);
			// Each spinner gets a Collider and the "spinner" tag because Arms sends that Collider
			// to the sensor's OnTriggerEnter.
			sel.spinners [i].AddComponent<Collider> ();
			sel.spinners [i].tag = "spinner";
		}
		sensor = Make ("ScoreSensor", null);
		sensor.AddComponent<Collider> ();
		Score sc = sensor.AddComponent<Score> ();
		sc.score = Label ("Score", mn.scorepanel);
		sc.BestScore = Label ("Best", mn.scorepanel);
		sc.coincounter = Label ("Coins", mn.scorepanel);

		spinner sp = Make ("spinner", null).AddComponent<spinner> ();
		sp.left = Make ("LeftArea", sp.gameObject).AddComponent<GUITexture> ();
		// The two areas split an 800x480 screen in half; since Rect.Contains excludes the right
		// edge, x = 400 hits only RightArea.
		sp.left.pixelInset = new Rect (0, 0, 400, 480);
		sp.right = Make ("RightArea", sp.gameObject).AddComponent<GUITexture> ();
		sp.right.pixelInset = new Rect (400, 0, 400, 480);
		sp.MinSpeed = 200;
		sp.MaxSpeed = 1000;
		swiper sw = Make ("swiper", null).AddComponent<swiper> ();
		sw.MinSpeed = 200;
		sw.MaxSpeed = 1000;
		sw.minSwipeDistX = sw.minSwipeDistY = 50;
		SwipeScript ss = Make ("SwipeScript", null).AddComponent<SwipeScript> ();
		ss.MinSpeed = 200;
		ss.MaxSpeed = 1000;
		rotate ro = Make ("rotate", null).AddComponent<rotate> ();
		ro.MinSpeed = 1;
		ro.MaxSpeed = 10;

		moveframe mf = Make ("moveframe", null).AddComponent<moveframe> ();
		mf.panel = Make ("Frame", mf.gameObject);
		// Markers lie at x = -400 and x = 400, with y and z at 0.
		mf.farLeft = Mark ("FarLeft", mf.gameObject, -400);
		mf.farRight = Mark ("FarRight", mf.gameObject, 400);
		mf.speed = 5;
		moveframe1 mf1 = Make ("moveframe1", null).AddComponent<moveframe1> ();
		mf1.panel = Make ("Frame1", mf1.gameObject);
		mf1.farLeft = Mark ("FarLeft1", mf1.gameObject, -400);
		mf1.farRight = Mark ("FarRight1", mf1.gameObject, 400);
		mf1.speed = 5;

		GameObject magnetic = Make ("Magnet", null);
		magnetic.transform.position = new Vector3 (0, 3, 0);
		magnetic.tag = "Magnet";
		magnetic.AddComponent<Collider> ();
		GameObject ball = Make ("Ball", null);
		ball.AddComponent<Collider> ();
		Rigidbody rb = ball.AddComponent<Rigidbody> ();
		// Rigidbody.Step divides force by mass, so a force of 1000 raises the velocity by only 1 x
		// 0.02 = 0.02 per step.
		rb.mass = 1000;
		ball.AddComponent<forceScript> ().rb = rb;
		ball.AddComponent<magnet> ().rb = rb;

		GameObject particles = Make ("Particles", null);
		particles.AddComponent<ParticleSystem> ().duration = 3;
		particles.AddComponent<particalscript> ().x = Make ("Smoke", null);

		Mark ("Sprite", null, 120).AddComponent<SpriteControl> ();
		GameObject popup = Make ("Popup", canvas);
		popup.AddComponent<DamagePopUp> ().message = popup.AddComponent<Text> ();
	}

	/// <summary>Each time the wheel turns past its next arm (one every 120 degrees), that arm enters the sensor.</summary>
	static void Arms ()
	{
		if (wheel == null)
			return;
		float z = wheel.eulerAngles.z;
		// This wraps the change in angle into -180..180, so a pass through 0 counts as a short
		// turn: from 350 to 10 gives (-340 % 360 + 540) % 360 - 180 = 20. A turn of more than 180
		// degrees in one step reads as a turn the other way.
		float step = ((z - lastTurn) % 360 + 540) % 360 - 180;
		// Updated even while the wheel is hidden, so turning that happens out of view is never
		// counted later.
		lastTurn = z;
		if (!wheel.gameObject.activeInHierarchy)
			return;
		// Each full 120 degrees sends one OnTriggerEnter for every active spinner. With turned at
		// 100 and a step of 50, the total is 150, which gives one pass and leaves 30.
		for (turned += Mathf.Abs (step); turned >= 120; turned -= 120)
			for (int i = 0; i < wheel.childCount; i++)
				if (wheel.GetChild (i).gameObject.activeSelf)
					Engine.Send (sensor, "OnTriggerEnter", wheel.GetChild (i).GetComponent<Collider> ());
	}

	/// <summary>The scene's object of that name, active or not.</summary>
	public static GameObject Find (string name)
	{
		// Unlike GameObject.Find, this also returns inactive objects: the first one created with
		// that exact name. The match is case-sensitive, so "spinner" and "Spinners" are different
		// objects.
		return Engine.objects.Find (o => o.name == name);
	}

	static GameObject Make (string name, GameObject parent)
	{
		// The GameObject constructor adds the object to Engine.objects, which is what Find and the
		// frames walk.
		GameObject o = new GameObject (name);
		if (parent != null)
			o.transform.parent = parent.transform;
		return o;
	}

	static GameObject Mark (string name, GameObject parent, float x)
	{
		GameObject o = Make (name, parent);
		o.transform.position = new Vector3 (x, 0, 0);
		return o;
	}

	static Text Label (string name, GameObject parent)
	{
		return Make (name, parent).AddComponent<Text> ();
	}
}
