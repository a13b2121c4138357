// Stands in for Unity's engine: the player loop, scene loading, Invoke, copies and destruction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		internal class Scheduled { public MonoBehaviour target; public string method; public float due, repeat; }

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Object> destroyQueue = new List<Object> ();
		internal static List<Scheduled> invokes = new List<Scheduled> ();
		internal static List<KeyValuePair<float, Object>> timedDestroys = new List<KeyValuePair<float, Object>> ();
		internal static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		internal static string sceneName = "", pendingLoad;
		internal static int sceneIndex = -1;
		internal static float clock;
		internal static bool building;
		internal static System.Random random = new System.Random (1);
		internal static List<string> played = new List<string> (), urls = new List<string> (), errors = new List<string> ();
		internal static bool quit;

		const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>Calls a script's method by name, private ones too; an error is kept, as the engine's console would, and the frame goes on.</summary>
		internal static void Call (MonoBehaviour b, string method, params object[] args)
		{
			for (Type t = b.GetType (); t != typeof (MonoBehaviour); t = t.BaseType) {
				MethodInfo m = t.GetMethod (method, All | BindingFlags.DeclaredOnly, null, args.Select (a => a?.GetType () ?? typeof (object)).ToArray (), null)
					?? t.GetMethods (All | BindingFlags.DeclaredOnly).FirstOrDefault (x => x.Name == method && x.GetParameters ().Length == args.Length);
				if (m == null) continue;
				try {
					m.Invoke (b, args);
				} catch (TargetInvocationException e) {
					errors.Add (t.Name + "." + method + ": " + e.InnerException);
				}
				return;
			}
		}

		internal static void AwakeTree (GameObject g)
		{
			if (building || g.prefab || g.destroyed || !g.activeInHierarchy) return;
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour> ().ToList ()) {
				if (b.awoken) continue;
				b.awoken = true;
				Call (b, "Awake");
			}
			foreach (Transform c in g.transform.children.ToList ()) AwakeTree (c.gameObject);
		}

		internal static void MakePrefab (GameObject g)
		{
			g.prefab = true;
			objects.Remove (g);
			foreach (Transform c in g.transform.children) MakePrefab (c.gameObject);
		}

		internal static GameObject Clone (GameObject src, bool top)
		{
			GameObject copy = new GameObject (top ? src.name + "(Clone)" : src.name);
			copy.tag = src.tag;
			// The top copy is always active here; Unity's Instantiate keeps the source's active
			// state.
			copy.activeSelf = top || src.activeSelf;
			copy.transform.position = src.transform.position;
			copy.transform.rotation = src.transform.rotation;
			copy.transform.localRotation = src.transform.localRotation;
			copy.transform.localScale = src.transform.localScale;
			foreach (Component c in src.components) {
				Component n = (Component)Activator.CreateInstance (c.GetType ());
				for (Type t = c.GetType (); t != typeof (Component) && t != typeof (MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields (All | BindingFlags.DeclaredOnly))
						if ((f.IsPublic || f.IsDefined (typeof (SerializeField))) && !f.IsInitOnly) {
							object v = f.GetValue (c);
							// References are copied as they are, even those to objects inside the
							// source; Unity's Instantiate points them at the copy's own objects.
							f.SetValue (n, v is Array a ? a.Clone () : v);
						}
				n.gameObject = copy;
				copy.components.Add (n);
			}
			foreach (Transform child in src.transform.children) Clone (child.gameObject, false).transform.SetParent (copy.transform, false);
			return copy;
		}

		/// <summary>
		/// Destroying calls no OnDestroy here; Unity calls it on each destroyed script.
		/// </summary>
		static void Kill (Object o)
		{
			o.destroyed = true;
			if (o is Component c) {
				c.gameObject.components.Remove (c);
				invokes.RemoveAll (s => ReferenceEquals (s.target, c));
				return;
			}
			GameObject g = (GameObject)o;
			objects.Remove (g);
			foreach (Component k in g.components) k.destroyed = true;
			invokes.RemoveAll (s => ReferenceEquals (s.target.gameObject, g));
			foreach (Transform child in g.transform.children.ToList ()) Kill (child.gameObject);
		}

		internal static void EndOfFrame ()
		{
			while (destroyQueue.Count > 0) {
				List<Object> queue = destroyQueue.ToList ();
				destroyQueue.Clear ();
				foreach (Object o in queue) if (!o.destroyed) Kill (o);
			}
			if (pendingLoad != null) Load (pendingLoad);
		}

		static bool Persistent (GameObject g)
		{
			return g.persistent || (g.transform.parent != null && Persistent (g.transform.parent.gameObject));
		}

		internal static void Load (string name)
		{
			pendingLoad = null;
			foreach (GameObject g in objects.ToList ()) if (!Persistent (g)) Kill (g);
			destroyQueue.Clear ();
			sceneIndex = scenes.FindIndex (s => s.Key == name);
			sceneName = name;
			Time.timeSinceLevelLoad = 0;
			building = true;
			try {
				if (sceneIndex >= 0) scenes [sceneIndex].Value ();
			} finally {
				building = false;
			}
			foreach (GameObject g in objects.ToList ()) if (g.transform.parent == null) AwakeTree (g);
			EndOfFrame ();
		}

		static IEnumerable<MonoBehaviour> Live ()
		{
			return objects.Where (g => !g.destroyed && g.activeInHierarchy).SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ();
		}

		/// <summary>Start for every active behaviour that has not started, before its first Update or contact.</summary>
		internal static void StartPending ()
		{
			for (List<MonoBehaviour> fresh; (fresh = Live ().Where (b => !b.started && !b.destroyed).ToList ()).Count > 0;)
				foreach (MonoBehaviour b in fresh) {
					b.started = true;
					Call (b, "Start");
				}
		}

		/// <summary>One frame: Start for what has not started, Update for what the frame began with, due Invokes, then the end of the frame.</summary>
		internal static void Frame (float step)
		{
			Time.deltaTime = step * Time.timeScale;
			Time.timeSinceLevelLoad += Time.deltaTime;
			clock += Time.deltaTime;
			List<MonoBehaviour> current = Live ().ToList ();
			StartPending ();
			foreach (MonoBehaviour b in current)
				if (!b.destroyed && b.gameObject.activeInHierarchy) Call (b, "Update");
			foreach (Scheduled s in invokes.Where (s => s.due <= clock).ToList ()) {
				if (!invokes.Contains (s)) continue;
				if (s.repeat > 0) s.due += s.repeat; else invokes.Remove (s);
				Call (s.target, s.method);
			}
			foreach (KeyValuePair<float, Object> d in timedDestroys.Where (d => d.Key <= clock).ToList ()) {
				timedDestroys.Remove (d);
				Object.Destroy (d.Value);
			}
			Input.Clear ();
			EndOfFrame ();
		}
	}
}
