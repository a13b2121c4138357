// Shared by the tests: each starts a fresh app run (the scripts' statics as at launch, no saved
// values), registers the scenes, and reads back what a player would see.
using System;
using System.Linq;
using System.Reflection;
using GoogleMobileAds;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Hosting;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	/// <summary>The scripts' static fields as they are at launch, read before any script runs.</summary>
	static readonly (FieldInfo field, object value)[] launch = typeof (loadmenu).Assembly.GetTypes ()
		.Where (t => !t.ContainsGenericParameters)
		.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where (f => !f.IsLiteral && !f.IsInitOnly).Select (f => (f, f.GetValue (null))).ToArray ();

	protected GameTest ()
	{
		Host.Reset ();
		foreach ((FieldInfo field, object value) in launch) field.SetValue (null, value);
		Scenes.Register ();
		MoreScenes.Register ();
	}

	public void Dispose () { Assert.Empty (Host.Errors); }

	/// <summary>Saves the given key, value pairs, loads the scene and runs its first frame.</summary>
	protected static void Open (string scene, params object[] prefs)
	{
		Save (prefs);
		Host.Load (scene);
		Host.Frame ();
	}

	protected static void Save (params object[] prefs)
	{
		for (int i = 0; i < prefs.Length; i += 2)
			if (prefs [i + 1] is int n) PlayerPrefs.SetInt ((string)prefs [i], n); else PlayerPrefs.SetString ((string)prefs [i], (string)prefs [i + 1]);
	}

	protected static GameObject Find (string name) { return GameObject.Find (name); }
	protected static T Get<T> (string name) { return Scenes.Get<T> (name); }
	protected static float Scale (string name) { return Find (name).transform.localScale.x; }
	protected static string Txt (string name) { return Find (name).GetComponent<Text> ().text; }
	protected static bool Got (string name, string trigger) { return Host.Triggers (Find (name)).Contains (trigger); }
	protected static int Pref (string key) { return PlayerPrefs.GetInt (key); }
	protected static string Scene { get { return Application.loadedLevelName; } }

	/// <summary>An arrowhead reaches the target, as the physics would report it.</summary>
	protected static void Hit (GameObject target)
	{
		GameObject arrow = Scenes.Obj ("arrowhead", typeof (Collider2D));
		arrow.tag = "arrowhead";
		arrow.GetComponent<Collider2D> ().isTrigger = true;
		Host.Contact (arrow, target);
	}

	protected static bool Banner { get { return ((BannerClient)Get<AdmobMIRETRA> ("AdmobMIRETRA").bannerView).showing; } }
	protected static int Interstitials { get { return ((InterstitialClient)Get<AdmobMIRETRA_Interstitial> ("AdmobMIRETRA_Interstitial").interstitial).shown; } }

	/// <summary>Calls a handler on a component that nothing else runs, and the frame that loads the scene it opens.</summary>
	protected static string Opens (Type component, string handler)
	{
		GameObject g = Scenes.Obj ("caller");
		g.SetActive (false);
		component.GetMethod (handler).Invoke (Scenes.Add (g, component), null);
		Host.Frame ();
		return Scene;
	}
}
