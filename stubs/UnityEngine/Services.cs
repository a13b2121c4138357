// Stands in for Unity's engine: time, random numbers, saved values, the application, input and scenes.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Random
	{
		/// <summary>The maximum is left out; equal bounds give the minimum.</summary>
		public static int Range (int min, int max)
		{
			return max > min ? Engine.random.Next (min, max) : min;
		}

		/// <summary>Both ends are in, in either order.</summary>
		public static float Range (float min, float max)
		{
			return min + (max - min) * (float)(Engine.random.Next (0, (1 << 24) + 1) / (double)(1 << 24));
		}
	}

	/// <summary>Kept for the app run; a key never set reads 0, "" or the default given.</summary>
	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> values = new Dictionary<string, object> ();
		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) { return values.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }
		public static void SetInt (string key, int value) { values [key] = value; }
		public static string GetString (string key) { return values.TryGetValue (key, out object v) && v is string s ? s : ""; }
		public static void SetString (string key, string value) { values [key] = value; }
		public static void DeleteAll () { values.Clear (); }
	}

	public static class Application
	{
		/// <summary>Loads at the end of the frame; a name the host did not register gives an empty scene.</summary>
		public static void LoadLevel (string name) { Engine.pendingLoad = name; }
		public static void LoadLevel (int index) { Engine.pendingLoad = Engine.scenes [index].Key; }
		public static string loadedLevelName { get { return Engine.sceneName; } }
		public static int loadedLevel { get { return Engine.sceneIndex; } }
		public static void OpenURL (string url) { Engine.urls.Add (url); }
		public static void Quit () { Engine.quit = true; }
	}

	public enum KeyCode { Escape, LeftArrow, RightArrow }

	/// <summary>What the host set for this frame: a click, held keys, touches, tilt.</summary>
	public static class Input
	{
		internal static bool click;
		internal static int touches;
		internal static Vector3 tilt;
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		public static bool GetMouseButtonDown (int button) { return button == 0 && click; }
		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
		public static Vector3 acceleration { get { return tilt; } }
		public static int touchCount { get { return touches; } }

		internal static void Clear ()
		{
			click = false;
			touches = 0;
			tilt = Vector3.zero;
			keys.Clear ();
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string sceneName) { Application.LoadLevel (sceneName); }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	/// <summary>Named by a using only; no game service is here.</summary>
	public class GameCenterPlatform { }
}
