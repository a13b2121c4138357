// The scenes newhome, arcade and gameplay1 as the engine stand-in builds them: the objects that the
// scripts look up by name, the game's components on them, and the prefabs they copy. No art.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Hosting;

public static class Scenes
{
	public static Component Add (GameObject g, Type t)
	{
		// The component type is known only at run time, so the generic AddComponent is bound to it
		// by reflection.
		return (Component)typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (t).Invoke (g, null);
	}

	public static GameObject Obj (string name, params Type[] components)
	{
		GameObject g = new GameObject (name);
		foreach (Type t in components) Add (g, t);
		return g;
	}

	public static GameObject Child (GameObject parent, string name, params Type[] components)
	{
		GameObject g = Obj (name, components);
		g.transform.SetParent (parent.transform, false);
		return g;
	}

	public static GameObject Prefab (string name, params Type[] components)
	{
		// Scripts only copy a prefab, and Clone copies components and their public fields, so what
		// is added and set here is what every copy starts with.
		GameObject g = Host.Prefab (name);
		foreach (Type t in components) Add (g, t);
		return g;
	}

	/// <summary>Objects with one component each (Text for labels, Animator for notices and buttons).</summary>
	public static void Each (Type component, params string[] names)
	{
		// With a null type the objects get no component; they exist so that lookups by name find
		// them.
		foreach (string n in names) if (component == null) Obj (n); else Obj (n, component);
	}

	/// <summary>Panels and markers that start hidden at scale 0.</summary>
	public static void Hidden (params string[] names)
	{
		foreach (string n in names) Obj (n).transform.localScale = Vector3.zero;
	}

	public static void Ads ()
	{
		Obj ("AdmobMIRETRA", typeof (AdmobMIRETRA));
		Obj ("AdmobMIRETRA_Interstitial", typeof (AdmobMIRETRA_Interstitial));
	}

	/// <summary>
	/// Needs an object of that name in the loaded scene; a null from Find throws here.
	/// </summary>
	public static T Get<T> (string name) { return GameObject.Find (name).GetComponent<T> (); }

	public static AudioClip Clip (string name) { return new AudioClip { name = name }; }

	public static void Set (GameObject g, Type component, string field, object value)
	{
		// Type.EmptyTypes picks the GetComponent overload that takes no arguments, the generic
		// one.
		Host.Set ((Component)typeof (GameObject).GetMethod ("GetComponent", Type.EmptyTypes).MakeGenericMethod (component).Invoke (g, null), field, value);
	}

	public static void Register ()
	{
		// These names must match the names the scripts load; a name that is not registered loads
		// an empty scene.
		Host.Register ("newhome", NewHome);
		Host.Register ("arcade", Arcade);
		Host.Register ("gameplay1", Gameplay1);
	}

	public static void NewHome ()
	{
		GameObject menu = Obj ("menu", typeof (loadmenu), typeof (PrivacyPolicyLink));
		GameObject music = Prefab ("nhacnen", typeof (nhacnen), typeof (AudioSource));
		// Fields are named as strings, so a renamed script field is not caught when compiling.
		Host.Set (menu.GetComponent<loadmenu> (), "nhacnen", music);
		Each (typeof (Animator), "arcade_bt", "challenge_bt", "main", "extra");
		Each (null, "on_xmas", "off_xmas", "on_weather", "off_weather", "onmusic", "mute",
			"new_panel", "homescene", "logo", "play_bt", "ButtonOn");
		Hidden ("exit_panel", "ButtonOff");
	}

	public static void Arcade ()
	{
		Obj ("menu", typeof (play_control), typeof (menuarcade), typeof (tran_back));
		Each (null, "play_1", "play_2", "play_3", "play_4", "play_5", "dot_in");
	}

	/// <summary>A balloon: its child holds `no`, which takes the arrow.</summary>
	public static GameObject Balloon (GameObject parent, string name)
	{
		// With no parent this is a prefab that spawners copy; otherwise it is a balloon placed
		// under its mode's holder.
		GameObject b = parent == null ? Prefab (name, typeof (Rigidbody2D)) : Child (parent, name, typeof (Rigidbody2D));
		GameObject target = Child (b, "no", typeof (no), typeof (Collider2D));
		target.GetComponent<Collider2D> ().isTrigger = true;
		Host.Set (target.GetComponent<no> (), "_no", Prefab ("no_pop", typeof (end_mat)));
		Host.Set (target.GetComponent<no> (), "no_sound", Clip ("pop"));
		Host.Set (target.GetComponent<no> (), "liveText", new[] { "Good", "Great", "Cool" });
		return b;
	}

	/// <summary>A bomb balloon, with the child that its blast is placed at.</summary>
	public static GameObject Bomb (GameObject parent)
	{
		// A scene bomb gets no Rigidbody2D; only the prefab has one.
		GameObject b = parent == null ? Prefab ("bomb", typeof (Rigidbody2D)) : Child (parent, "bomb");
		Add (b, typeof (BombHit));
		Add (b, typeof (Collider2D));
		Child (b, "blastpoint");
		// Each bomb gets its own blast prefab, tagged bomroi.
		GameObject blast = Prefab ("bomroi", typeof (Rigidbody2D), typeof (Collider2D));
		blast.tag = "bomroi";
		Host.Set (b.GetComponent<BombHit> (), "bomroi", blast);
		Host.Set (b.GetComponent<BombHit> (), "bomno", Prefab ("bomno", typeof (BombExplosion)));
		Host.Set (b.GetComponent<BombHit> (), "au_bom", Clip ("bomb"));
		return b;
	}

	public static void Gameplay1 ()
	{
		GameObject arrow = Prefab ("arrow", typeof (Collider2D));
		// Program finds fired arrows by this tag; copies keep it, because Clone copies the tag.
		arrow.tag = "arrowhead";
		arrow.GetComponent<Collider2D> ().isTrigger = true;
		GameObject bird = Prefab ("bird", typeof (chim_in), typeof (Rigidbody2D), typeof (Collider2D));
		Host.Set (bird.GetComponent<chim_in> (), "chimdead", Prefab ("chimdead", typeof (chimdead)));
		GameObject weapon = Prefab ("vukhi", typeof (vukhibienmat));
		weapon.tag = "saw";
		GameObject frantic = Prefab ("frantic", typeof (frantic_in), typeof (Rigidbody2D), typeof (Collider2D));
		Host.Set (frantic.GetComponent<frantic_in> (), "blast", Prefab ("blast", typeof (BombExplosion)));
		Host.Set (frantic.GetComponent<frantic_in> (), "vukhi", new[] { weapon });
		GameObject clock = Prefab ("clock", typeof (clock_in), typeof (Rigidbody2D), typeof (Collider2D));
		Host.Set (clock.GetComponent<clock_in> (), "coidroi", Prefab ("clock_roi", typeof (clock_roi)));
		GameObject spike = Prefab ("gaidam", typeof (Collider2D));
		spike.tag = "saw";

		GameObject game = Obj ("GameController", typeof (control_mode), typeof (score), typeof (guiScore), typeof (timer),
			typeof (ArrowCounter), typeof (CoinCounter), typeof (heart), typeof (BombCounter), typeof (bg_control),
			typeof (xmas2016), typeof (cover_text));
		control_mode mode = game.GetComponent<control_mode> ();
		// This prefab is named balloon, so its copies are named balloon(Clone), the only balloons
		// Program aims at; the scene balloons balloon1 to balloon4 are not.
		Host.Set (mode, "ba", new[] { Balloon (null, "balloon") });
		Host.Set (mode, "ba2", new[] { frantic });
		Host.Set (mode, "ba3", new[] { clock });
		Host.Set (mode, "bird_trai", new[] { bird });
		Host.Set (mode, "gaidam", spike);
		Host.Set (game.GetComponent<bg_control> (), "sound_bien", Prefab ("sound_bien", typeof (AudioSource)));
		Host.Set (game.GetComponent<bg_control> (), "sound_song", Prefab ("sound_song", typeof (AudioSource)));

		GameObject panel = Obj ("overpanel", typeof (controlpanel), typeof (AudioSource));
		Host.Set (panel.GetComponent<controlpanel> (), "au_fail", Clip ("fail"));
		Obj ("pausepanel", typeof (pausecontrol));
		Obj ("pauseButton", typeof (pause_bt));
		Ads ();

		GameObject bow = Obj ("Bow", typeof (gun), typeof (Animator), typeof (AudioSource), typeof (hiddenbow));
		Host.Set (bow.GetComponent<gun> (), "arrow", arrow);
		Host.Set (bow.GetComponent<gun> (), "au_vut", Clip ("shoot"));
		Host.Set (Obj ("Bow2", typeof (GunTier2)).GetComponent<GunTier2> (), "arrow", arrow);
		Host.Set (Obj ("Bow3", typeof (GunTier3)).GetComponent<GunTier3> (), "arrow", arrow);
		Obj ("hand", typeof (hand));
		Obj ("hand2", typeof (hand2));
		Obj ("tip", typeof (ClickDestroyer));
		Obj ("taptip", typeof (tapdestroy));

		GameObject rain = Obj ("rainmod", typeof (rain_control), typeof (AudioSource));
		Host.Set (rain.GetComponent<rain_control> (), "rainsound", rain.GetComponent<AudioSource> ());
		Each (null, "snowmod", "sun", "sunshine", "dua_hidden", "hat1", "hat2", "bg_blue1", "bg_scape1", "bg_scape2", "bg_night");
		Hidden ("scene1", "scene2", "scene3", "scene4", "scene5", "winter1", "winter2", "winter3");
		foreach (string n in new[] { "tree", "hill" }) Obj (n, typeof (SpriteRenderer)).tag = "thaymau";
		Obj ("night", typeof (bg_night_chane));
		Obj ("cloud", typeof (nui_scene));
		Obj ("ad_flappy", typeof (flappy_ad));
		Obj ("shadow", typeof (tempspr), typeof (SpriteRenderer));

		Each (typeof (Text), "ArrowText", "TimeText", "CoinText", "HeartText", "BombText", "ScoreText", "BestText",
			"txt_score", "SumText", "over_text");
		Obj ("OnText", typeof (Text), typeof (Animator));
		Each (typeof (Animator), "hetbom_noti", "hetheart_noti", "no_noti", "new_achi", "per_noti", "well_noti",
			"becare_noti", "arrow_noti", "time_noti", "coin_noti", "ButtonTim", "ButtonHeart");
		Each (typeof (Animator), "hetgio_noti", "hetten_noti");
		// The notices Program watches are the Animators on hetgio_noti and hetten_noti; timeup and
		// noarrows hold the scripts of those names.
		Obj ("timeup", typeof (Animator), typeof (hetgio_noti));
		Obj ("noarrows", typeof (Animator), typeof (hetten_noti));
		Obj ("obnew", typeof (obnew)).transform.localScale = Vector3.zero;
		Hidden ("new", "bronze", "silver", "gold");
		Each (null, "arrowpanel", "timepanel", "bombpanel", "heartpanel");
		Obj ("deadland", typeof (deadland), typeof (Collider2D)).GetComponent<Collider2D> ().isTrigger = true;

		GameObject classic = Obj ("classic");
		Balloon (classic, "balloon1");
		Balloon (classic, "balloon2");
		GameObject bombs = Obj ("bommode");
		Balloon (bombs, "balloon3");
		GameObject bomb = Bomb (null);
		// Each spawner gets its own one-element array, and both arrays name the same bomb prefab.
		foreach (Type spawner in new[] { typeof (bom_move), typeof (bom_move2) })
			Scenes.Set (Child (bombs, spawner.Name, spawner, typeof (Collider2D)), spawner, "balloon_bom", new[] { bomb });
		Balloon (Obj ("challenge"), "balloon4");

		GameObject shared = Obj ("shared");
		// This scene bomb has its own blast prefab, apart from the one the spawners' bomb uses.
		Bomb (shared);
		Host.Set (Child (shared, "coin", typeof (coin_in), typeof (Collider2D)).GetComponent<coin_in> (), "coidroi", Prefab ("coin_roi", typeof (coin_roi)));
		Host.Set (Child (shared, "quiver", typeof (chumten_in), typeof (Collider2D)).GetComponent<chumten_in> (), "chumten_roi", Prefab ("chumten_roi", typeof (coin_roi)));
		// Each Prefab call makes a new prefab, so this clock_roi is not the one the clock prefab
		// holds.
		Host.Set (Child (shared, "clock", typeof (clock_in), typeof (Collider2D)).GetComponent<clock_in> (), "coidroi", Prefab ("clock_roi", typeof (clock_roi)));
		Child (shared, "perfect", typeof (perfect), typeof (Collider2D));
		Child (shared, "well", typeof (WellNotification), typeof (Collider2D));
		Child (shared, "spikes", typeof (destroy_gai));
		Child (shared, "bombzone", typeof (destroy_bom));
		GameObject sceneFrantic = Child (shared, "frantic", typeof (frantic_in), typeof (Collider2D));
		// The scene frantic explodes with the frantic prefab's blast; its weapon array is a new
		// one naming the same weapon.
		Host.Set (sceneFrantic.GetComponent<frantic_in> (), "blast", frantic.GetComponent<frantic_in> ().blast);
		Host.Set (sceneFrantic.GetComponent<frantic_in> (), "vukhi", new[] { weapon });
		// The flying bird and the spawner both copy the one bird prefab.
		Set (Child (shared, "flybird", typeof (chimtren)), typeof (chimtren), "chim", new[] { bird });
		Set (Child (shared, "birdspawner", typeof (BirdSpawner)), typeof (BirdSpawner), "chim", new[] { bird });
		Child (shared, "plane", typeof (maybay));
		Child (shared, "BGLooper", typeof (Collider2D)).GetComponent<Collider2D> ().isTrigger = true;
		Child (shared, "BGLooper2", typeof (Collider2D)).GetComponent<Collider2D> ().isTrigger = true;
		Child (shared, "newbadge", typeof (move_new));
		Child (shared, "hud", typeof (hidden));
	}
}
