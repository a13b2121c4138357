// The start: plays one session of the game on the engine stand-in, doing the engine's part through
// its host surface. Saved values come as key=value arguments; every number printed comes from the
// game's scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Hosting;
using GoogleMobileAds;

public static class Program
{
	static string Shown (string name)
	{
		GameObject g = GameObject.Find (name);
		// A missing object reads as gone; panels are hidden at scale 0, so a positive x scale
		// counts as shown.
		return g == null ? "gone" : g.transform.localScale.x > 0 ? "shown" : "hidden";
	}

	static string Label (string name) { return GameObject.Find (name).GetComponent<Text> ().text.Trim (); }

	static void Say (string line) { Console.WriteLine ("[" + Application.loadedLevelName + "] " + line); }

	static void Round ()
	{
		string[] notices = { "hetgio_noti", "hetten_noti", "hetbom_noti", "hetheart_noti", "new_achi", "arrow_noti", "time_noti" };
		// A notice counts as up while its last trigger is anything but off_noti; one never
		// triggered counts as down.
		string up = string.Join (", ", notices.Where (n => GameObject.Find (n) && Host.Triggers (GameObject.Find (n)).Count > 0 && Host.Triggers (GameObject.Find (n)).Last () != "off_noti"));
		Say (string.Format ("arrows {0}, time {1}, score {2}, coins {3}, best {4}; game over panel {5}; notices up: {6}; banner {7}",
			Label ("ArrowText"), Label ("TimeText"), Label ("ScoreText"), Label ("CoinText"), Label ("BestText"),
			Shown ("overpanel"), up == "" ? "none" : up, Banner () ? "up" : "down"));
	}

	static bool Banner () { return ((BannerClient)Scenes.Get<AdmobMIRETRA> ("AdmobMIRETRA").bannerView).showing; }

	public static void Main (string[] args)
	{
		Host.Reset ();
		foreach (string a in args) {
			// Splits at the first '=' only, so a value may itself hold '='; every argument needs
			// one.
			string[] kv = a.Split ('=', 2);
			// Whole numbers become ints and the rest strings, so a key read by GetInt needs a
			// number.
			if (int.TryParse (kv [1], out int n)) PlayerPrefs.SetInt (kv [0], n); else PlayerPrefs.SetString (kv [0], kv [1]);
		}
		Scenes.Register ();
		Host.Load ();
		Host.Frame ();
		Say ("music " + (Shown ("onmusic") == "shown" ? "on" : "off") + ", christmas look " + (Shown ("on_xmas") == "shown" ? "on" : "off")
			+ ", weather " + (Shown ("on_weather") == "shown" ? "on" : "off") + ", new game panel " + Shown ("new_panel"));
		Say ("tap: arcade");
		Scenes.Get<loadmenu> ("menu").play_arcade ();
		// The first frame carries out the load the tap asked for and runs Awake; the second runs
		// Start.
		Host.Frame ();
		Host.Frame ();
		play_control modes = Scenes.Get<play_control> ("menu");
		Say ("mode " + play_control.BomMode + " shown: " + string.Join (" ", Enumerable.Range (1, 5).Select (i => "play_" + i + " " + Shown ("play_" + i))));
		// Ends only if NextMode steps onto mode 2.
		while (play_control.BomMode != 2) {
			modes.NextMode ();
			Say ("tap: next mode -> mode " + play_control.BomMode + ", dot at " + GameObject.Find ("dot_in").GetComponent<RectTransform> ().anchoredPosition);
		}
		Say ("tap: play");
		modes.goplay ();
		Host.Frame ();
		Host.Frame ();
		Round ();
		HashSet<GameObject> shot = new HashSet<GameObject> ();
		for (int step = 1; !(timer.IsTimeUp () || ArrowCounter.HasNoArrows () || BombCounter.hetbom () || heart.hetHeart ()); step++) {
			Host.Run (0.5f);
			Host.SetInput (click: true);
			Host.Frame ();
			// HashSet.Add is false for an arrow already seen, so each arrow is aimed only once.
			foreach (GameObject arrow in GameObject.FindGameObjectsWithTag ("arrowhead").Where (a => shot.Add (a))) {
				GameObject balloon = GameObject.FindGameObjectsWithTag ("Untagged").FirstOrDefault (g => g.name == "no" && g.transform.parent.name == "balloon(Clone)");
				if (balloon != null) Host.Contact (arrow, balloon);
			}
			if (step % 4 == 0) Round ();
		}
		Host.Run (0.5f);
		Round ();
		Say ("saved: best in this mode " + PlayerPrefs.GetInt ("bestextra") + ", coins " + PlayerPrefs.GetInt ("sumcoin") + ", balloons hit so far " + PlayerPrefs.GetInt ("countper"));
		foreach (string e in Host.Errors) Console.WriteLine ("error: " + e);
	}
}
