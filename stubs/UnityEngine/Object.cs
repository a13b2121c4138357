// Stands in for Unity's engine: objects, components, transforms and behaviours. No rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage (AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Object
	{
		internal bool destroyed;
		string _name = "";
		public virtual string name { get { return _name; } set { _name = value; } }

		internal static bool IsNull (Object o) { return ReferenceEquals (o, null) || o.destroyed; }
		public static bool operator == (Object a, Object b) { return IsNull (a) || IsNull (b) ? IsNull (a) && IsNull (b) : ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !IsNull (o); }
		public override bool Equals (object o) { return o is Object other && this == other; }
		public override int GetHashCode () { return base.GetHashCode (); }

		/// <summary>Takes effect at the end of the frame; Destroy(null) does nothing.</summary>
		public static void Destroy (Object obj)
		{
			if (!IsNull (obj)) Engine.destroyQueue.Add (obj);
		}

		/// <summary>Destroys the object at the end of the first frame after that much game time.</summary>
		public static void Destroy (Object obj, float t)
		{
			Engine.timedDestroys.Add (new KeyValuePair<float, Object> (Engine.clock + t, obj));
		}

		/// <summary>Copies a GameObject with its children and serialized fields into the scene, with Awake at once.</summary>
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Only a GameObject original works in this stub, since any other type fails the cast;
			// Unity also instantiates a component by cloning its object and returns the copied
			// component.
			GameObject copy = Engine.Clone ((GameObject)(Object)original, true);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.AwakeTree (copy);
			return (T)(Object)copy;
		}

		public static void DontDestroyOnLoad (Object target)
		{
			((target as Component)?.gameObject ?? (GameObject)target).persistent = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activeSelf = true, prefab, persistent;
		internal List<Component> components = new List<Component> ();
		readonly Transform _transform;
		public Transform transform { get { return _transform; } }

		/// <summary>Every object's transform is a RectTransform here, so a UI lookup of one finds it.</summary>
		public GameObject (string name)
		{
			this.name = name;
			_transform = new RectTransform ();
			_transform.gameObject = this;
			Engine.objects.Add (this);
		}

		internal bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			if (value) Engine.AwakeTree (this);
		}

		public static GameObject Find (string name)
		{
			// Only a whole-name match is found here, while Unity also treats a name containing a
			// slash as a path through the hierarchy.
			return Engine.objects.Find (g => g.name == name && !g.destroyed && g.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Engine.objects.FindAll (g => g.tag == tag && !g.destroyed && g.activeInHierarchy).ToArray ();
		}

		public T GetComponent<T> ()
		{
			if (transform is T t) return t;
			foreach (Component c in components) if (c is T found && !c.destroyed) return found;
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			Engine.AwakeTree (this);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion rotation, localRotation;
		internal List<Transform> children = new List<Transform> ();
		Transform _parent;
		public Transform parent { get { return _parent; } }

		public Transform GetChild (int index) { return children [index]; }

		/// <summary>Positions are kept as they are given: nothing is laid out relative to a parent.</summary>
		public void SetParent (Transform p, bool worldPositionStays)
		{
			_parent?.children.Remove (this);
			_parent = p;
			p?.children.Add (this);
			if (p != null && p.gameObject.prefab) Engine.MakePrefab (gameObject);
		}

		/// <summary>
		/// Both overloads move along world axes here and ignore rotation, while Unity's Translate
		/// moves along the object's own axes by default.
		/// </summary>
		public void Translate (float x, float y, float z) { position += new Vector3 (x, y, z); }
		public void Translate (Vector3 translation) { position += translation; }
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		/// <summary>Calls the named method after that much game time, on an inactive object too.</summary>
		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add (new Engine.Scheduled { target = this, method = methodName, due = Engine.clock + time, repeat = -1 });
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add (new Engine.Scheduled { target = this, method = methodName, due = Engine.clock + time, repeat = repeatRate });
		}

		public void CancelInvoke ()
		{
			Engine.invokes.RemoveAll (s => ReferenceEquals (s.target, this));
		}
	}
}
