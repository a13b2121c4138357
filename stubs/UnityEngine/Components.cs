// Stands in for Unity's engine: the built-in components the scripts use. No sound, physics or drawing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
		/// <summary>
		/// volumeScale is ignored here; Unity scales the one-shot's loudness by it.
		/// </summary>
		public void PlayOneShot (AudioClip clip, float volumeScale) { PlayClipAtPoint (clip, Vector3.zero); }
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { if (clip) Engine.played.Add (clip.name); }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Animator : Component
	{
		internal List<string> triggers = new List<string> ();
		public void SetTrigger (string name) { triggers.Add (name); }
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Collider2D : Component
	{
		public bool isTrigger;
	}

	public class Collision2D
	{
		public GameObject gameObject { get; internal set; }
	}

	public enum ForceMode2D { Impulse }

	/// <summary>Nothing is simulated: a force moves nothing.</summary>
	public class Rigidbody2D : Component
	{
		public float gravityScale = 1f;
		public void AddForce (Vector2 force, ForceMode2D mode) { }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color = new Color (1, 1, 1, 1);
		public bool enabled = true;
	}

	public class Image : Component
	{
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Button : Component
	{
		public Image image { get { return GetComponent<Image> (); } }
	}
}
