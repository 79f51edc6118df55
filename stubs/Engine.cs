// Host side of the Unity engine stand-in: what the Unity player does and the scripts never call. It
// lays out a scene, runs frames and physics steps, calls the scripts' messages and their Invokes.
// Only the example and the tests use it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Scene names by build index, for LoadLevel by name.</summary>
		public static string[] scenes = new string[0];
		/// <summary>Lays out scene n with new GameObjects, every field wired.</summary>
		public static Action<int> build;
		/// <summary>The host's own physics, run after each physics step.</summary>
		public static Action physicsStep;
		public const float fixedDeltaTime = 0.02f;
		public static bool quit;
		public static readonly List<GameObject> objects = new List<GameObject> ();

		internal static double time;
		internal static int pendingLevel = -1;
		static bool loading;
		static double physicsTime;
		static readonly List<Pending> invokes = new List<Pending> ();

		class Pending
		{
			public MonoBehaviour target;
			public string method;
			public double due;
		}

		/// <summary>Lays out scene index, then Awakes every active script. Statics are left as they are.</summary>
		public static void Load (int index)
		{
			objects.Clear ();
			invokes.Clear ();
			pendingLevel = -1;
			Application.loadedLevel = index;
			loading = true;
			build (index);
			loading = false;
			foreach (GameObject o in objects.ToArray ())
				if (o.transform.parent == null)
					Awaken (o);
		}

		/// <summary>
		/// One frame of the given length: Start where due, physics steps on scaled time, Update, the
		/// Invokes that fall due, OnGUI, then a level load if one was asked for.
		/// </summary>
		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour script in Running ())
				if (!script.started && Live (script)) {
					script.started = true;
					Call (script, "Start");
				}
			for (physicsTime += Time.deltaTime; physicsTime >= fixedDeltaTime; physicsTime -= fixedDeltaTime)
				Step ();
			Each ("Update");
			foreach (Pending due in invokes.FindAll (p => p.due <= time + 1e-6))
				if (invokes.Remove (due))
					Call (due.target, due.method);
			Each ("OnGUI");
			Input.EndFrame ();
			if (pendingLevel >= 0)
				Load (pendingLevel);
		}

		/// <summary>Sends a message, such as OnTriggerEnter or OnMouseDown, to every script on target.</summary>
		public static void Send (GameObject target, string message, params object[] args)
		{
			foreach (Component component in target.components.ToArray ())
				if (component is MonoBehaviour)
					Call ((MonoBehaviour)component, message, args);
		}

		static void Step ()
		{
			Each ("FixedUpdate");
			foreach (GameObject o in objects.ToArray ()) {
				Rigidbody body = o.GetComponent<Rigidbody> ();
				if (body != null && o.activeInHierarchy)
					body.Step (fixedDeltaTime);
			}
			if (physicsStep != null)
				physicsStep ();
		}

		static void Each (string message)
		{
			foreach (MonoBehaviour script in Running ())
				if (script.started && Live (script))
					Call (script, message);
		}

		static List<MonoBehaviour> Running ()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject o in objects)
				foreach (Component component in o.components)
					if (component is MonoBehaviour && Live ((MonoBehaviour)component))
						scripts.Add ((MonoBehaviour)component);
			return scripts;
		}

		static bool Live (MonoBehaviour script)
		{
			return script.enabled && script.gameObject.activeInHierarchy;
		}

		internal static void Awaken (GameObject o)
		{
			if (loading || !o.activeInHierarchy)
				return;
			foreach (Component component in o.components.ToArray ()) {
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null && !script.awoken) {
					script.awoken = true;
					Call (script, "Awake");
				}
			}
			for (int i = 0; i < o.transform.childCount; i++)
				Awaken (o.transform.GetChild (i).gameObject);
		}

		internal static void Invoke (MonoBehaviour target, string method, float delay)
		{
			invokes.Add (new Pending { target = target, method = method, due = time + delay });
		}

		internal static void CancelInvoke (MonoBehaviour target, string method)
		{
			invokes.RemoveAll (p => p.target == target && p.method == method);
		}

		static void Call (MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType ().GetMethod (message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null && method.GetParameters ().Length == args.Length)
				method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
