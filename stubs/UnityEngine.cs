// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts call, doing
// for them what the engine does. Unity itself is not rebuilt here; the host side that lays out a
// scene and runs its frames is in Engine.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public static Vector2 up { get { return new Vector2 (0, 1); } }
		public static Vector2 right { get { return new Vector2 (1, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }

		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 down { get { return new Vector3 (0, -1, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 back { get { return new Vector3 (0, 0, -1); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }

		/// <summary>t is clamped to 0-1.</summary>
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp (t, 0f, 1f);
			return a + (b - a) * t;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains (Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Mathf
	{
		public static float Abs (float f) { return Math.Abs (f); }
		/// <summary>1 for zero and above, -1 below.</summary>
		public static float Sign (float f) { return f >= 0 ? 1 : -1; }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>Both ends are included.</summary>
		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}
	}

	public enum KeyCode { Space, LeftArrow, Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode> ();
		static readonly HashSet<KeyCode> up = new HashSet<KeyCode> ();

		/// <summary>The touches of this frame; the host sets them, and they end with the frame.</summary>
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		public static bool GetKey (KeyCode key) { return held.Contains (key); }
		public static bool GetKeyDown (KeyCode key) { return down.Contains (key); }
		public static bool GetKeyUp (KeyCode key) { return up.Contains (key); }

		// Host side: a key goes down or up at the start of the next frame.
		public static void Press (KeyCode key) { held.Add (key); down.Add (key); }
		public static void Release (KeyCode key) { held.Remove (key); up.Add (key); }

		internal static void EndFrame ()
		{
			down.Clear ();
			up.Clear ();
			touches = new Touch[0];
		}
	}

	public static class Time
	{
		/// <summary>0 stops scaled time: deltaTime is 0, Invoke waits and FixedUpdate does not run.</summary>
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)Engine.time; } }
	}

	/// <summary>Keys are case-sensitive; Save writes them all to a file so they outlive the run.</summary>
	public static class PlayerPrefs
	{
		static string file;
		static SortedDictionary<string, object> prefs;
		static bool changed;

		public static int GetInt (string key) { return GetInt (key, 0); }

		public static int GetInt (string key, int defaultValue)
		{
			object value;
			return Prefs.TryGetValue (key, out value) && value is int ? (int)value : defaultValue;
		}

		public static string GetString (string key)
		{
			object value;
			return Prefs.TryGetValue (key, out value) && value is string ? (string)value : "";
		}

		public static void SetInt (string key, int value) { Set (key, value); }
		public static void SetString (string key, string value) { Set (key, value); }

		static void Set (string key, object value)
		{
			object old;
			changed |= !Prefs.TryGetValue (key, out old) || !value.Equals (old);
			Prefs [key] = value;
		}

		public static void Save ()
		{
			if (!changed)
				return;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, object> pref in Prefs)
				lines.Add (pref.Key + ": " + (pref.Value is string ? "\"" + pref.Value + "\"" : pref.Value));
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (file)));
			File.WriteAllLines (file, lines);
			changed = false;
		}

		// Host side: the file the prefs are kept in, the player's own unless a test names its own.
		public static string path { get { return file; } }

		public static void UseFile (string path)
		{
			file = path;
			prefs = new SortedDictionary<string, object> (StringComparer.Ordinal);
			changed = false;
			if (!File.Exists (path))
				return;
			foreach (string line in File.ReadAllLines (path)) {
				int colon = line.IndexOf (": ");
				string value = line.Substring (colon + 2);
				if (value.StartsWith ("\""))
					prefs [line.Substring (0, colon)] = value.Substring (1, value.Length - 2);
				else
					prefs [line.Substring (0, colon)] = int.Parse (value);
			}
		}

		static SortedDictionary<string, object> Prefs {
			get {
				if (prefs == null)
					UseFile (Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "spinner-game", "playerprefs.txt"));
				return prefs;
			}
		}
	}

	/// <summary>What a phone would do (open a page, quit) is printed as one line.</summary>
	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel (int index) { Engine.pendingLevel = index; }
		public static void LoadLevel (string name) { LoadLevel (Array.IndexOf (Engine.scenes, name)); }

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			Engine.quit = true;
		}

		public static void OpenURL (string url) { Console.WriteLine ("open " + url); }
	}

	public static class Handheld
	{
		public static void Vibrate () { Console.WriteLine ("vibrate"); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.Error.WriteLine (message); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>An object that becomes active for the first time gets its Awake calls then.</summary>
		public void SetActive (bool value)
		{
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy)
				Engine.Awaken (this);
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		public T[] GetComponents<T> () where T : Component
		{
			return components.FindAll (c => c is T).ConvertAll (c => (T)c).ToArray ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>Only objects active in the hierarchy are found.</summary>
		public static GameObject Find (string name)
		{
			return Engine.objects.Find (o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		/// <summary>Each angle kept within 0-360.</summary>
		public Vector3 eulerAngles;
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform> ();

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
			}
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children [index]; }

		public void Rotate (Vector3 eulers)
		{
			eulerAngles = new Vector3 (Wrap (eulerAngles.x + eulers.x), Wrap (eulerAngles.y + eulers.y), Wrap (eulerAngles.z + eulers.z));
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) { Rotate (new Vector3 (xAngle, yAngle, zAngle)); }

		static float Wrap (float angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// The engine finds its messages (Awake, Start, Update, FixedUpdate, OnGUI, OnTriggerEnter, ...)
	/// by name, private ones included.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Calls the method after time seconds of scaled time.</summary>
		public void Invoke (string methodName, float time) { Engine.Invoke (this, methodName, time); }
		public void CancelInvoke (string methodName) { Engine.CancelInvoke (this, methodName); }

		public static void print (object message) { Debug.Log (message); }
	}

	public class Collider : Component
	{
	}

	/// <summary>A force acts over the physics step, as ForceMode.Force: the velocity changes by force/mass times the step, and the velocity moves the body.</summary>
	public class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;
		Vector3 force;

		public void AddForce (Vector3 force) { this.force = this.force + force; }

		internal void Step (float seconds)
		{
			velocity = velocity + force * (seconds / mass);
			force = Vector3.zero;
			transform.position = transform.position + velocity * seconds;
		}
	}

	public class AudioClip
	{
	}

	/// <summary>No sound device here: a shot plays to nobody.</summary>
	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public bool playOnAwake = true;

		public void PlayOneShot (AudioClip clip, float volumeScale) { }
	}

	public class ParticleSystem : Component
	{
		public float duration = 5;
	}

	/// <summary>A screen area; pixelInset is where it lies, in pixels from the bottom left.</summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition) { return pixelInset.Contains (screenPosition); }
	}

	public class GUISkin
	{
	}
}
