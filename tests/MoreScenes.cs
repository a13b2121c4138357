// The scenes that the tests play besides the example's: the shop, the achievement, records and
// scene picker screens, a challenge level, a medal stage, the tournament and its match.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Hosting;
using static Scenes;

public static class MoreScenes
{
	/// <summary>
	/// Each scene name is paired with the builder passed beside it; the short scenes are built by
	/// lambdas here and the longer ones by the methods below.
	/// </summary>
	public static void Register ()
	{
		Host.Register ("newshop", Shop);
		Host.Register ("achievement", () => {
			Obj ("ticker", typeof (ticker_control));
			// Range(1, 19) yields 1 through 19, so the hidden names run ok1 to ok19, nineteen in
			// all.
			Hidden (Enumerable.Range (1, 19).Select (i => "ok" + i).ToArray ());
		});
		Host.Register ("records", () => {
			Obj ("records", typeof (conbest));
			// SelectMany crosses each medal word with 1 to 5, giving fifteen names in the order
			// bronze1 to bronze5, silver1 to silver5, gold1 to gold5.
			Hidden (new[] { "bronze", "silver", "gold" }.SelectMany (m => Enumerable.Range (1, 5).Select (i => m + i)).ToArray ());
			// Each of the six types gets an object named after the type itself, with an Animator
			// added beside it.
			foreach (Type t in new[] { typeof (medal_in1), typeof (medal_in2), typeof (medal_in3), typeof (medal_in4), typeof (medal_in5), typeof (medal_in6) })
				Obj (t.Name, t, typeof (Animator));
			Obj ("easy", typeof (easy_best));
			Obj ("hard", typeof (hard_best));
		});
		Host.Register ("select", () => {
			// Three prefabs, scene_bt0 to scene_bt2, are made and then halved in x and y while z
			// stays 1.
			GameObject[] buttons = Enumerable.Range (0, 3).Select (i => Prefab ("scene_bt" + i)).ToArray ();
			foreach (GameObject b in buttons) b.transform.localScale = new Vector3 (0.5f, 0.5f, 1);
			control_select picker = (control_select)Obj ("picker", typeof (control_select)).GetComponent<control_select> ();
			// The picker's fields are filled by name: the three prefabs, a separate array of three
			// empty slots, and a starting index of 1, the middle of the three.
			Host.Set (picker, "scene_", buttons);
			Host.Set (picker, "SceneButtons", new GameObject[3]);
			Host.Set (picker, "SelectedIndex", 1);
			Obj ("scene_select");
			// Set is given the object, the component type and the field name; each thrower's "ba"
			// receives a one-element array holding a balloon prefab that carries a Rigidbody2D.
			Set (Obj ("thrower", typeof (proxenke)), typeof (proxenke), "ba", new[] { Prefab ("balloon", typeof (Rigidbody2D)) });
			Set (Obj ("thrower2", typeof (proxenke2)), typeof (proxenke2), "ba", new[] { Prefab ("balloon2", typeof (Rigidbody2D)) });
			Obj ("ScoreText", typeof (Text), typeof (newtext));
		});
		Host.Register ("play", Play);
		Host.Register ("play3", Stage);
		Host.Register ("tournament", Tournament);
		Host.Register ("playai", Match);
	}

	static void Shop ()
	{
		Obj ("shop", typeof (buycontroll));
		// Splitting on spaces yields 22 names (a2 to a9, t2 to t9, s2 to s5, r2 and c2), each made
		// with a Button and an Image.
		foreach (string n in "a2 a3 a4 a5 a6 a7 a8 a9 t2 t3 t4 t5 t6 t7 t8 t9 s2 s3 s4 s5 r2 c2".Split (' ')) Obj (n, typeof (Button), typeof (Image));
		Each (null, "buy_ten", "buy_time", "buy_speed", "buy_rain", "buy_acce", "themes1", "themes2", "items1", "items2");
		Obj ("sumcoin", typeof (Text), typeof (sumcoin));
		Obj ("tabs", typeof (ThemeItemSwitcher));
		// Seven upgrade types, each placed on an object that carries its own type name.
		foreach (Type t in new[] { typeof (TenUpgradeSmall), typeof (TenUpgradeMedium), typeof (TenUpgradeLarge), typeof (TimeUpgradeSmall), typeof (TimeUpgradeLarge), typeof (GunUpgradeTwo), typeof (GunUpgradeThree) })
			Obj (t.Name, t);
	}

	/// <summary>The round's shared parts of a level or a stage: score, time, arrows, the bow, the ads, the pause panel.</summary>
	static void Level ()
	{
		// Play and Stage both call Level first, so the score, timer and arrow counter already
		// share one object named game before each adds its own parts.
		Obj ("game", typeof (score), typeof (timer), typeof (ArrowCounter));
		// The Bow's gun component gets the arrow prefab in its "arrow" field.
		Host.Set (Obj ("Bow", typeof (gun), typeof (Animator), typeof (AudioSource)).GetComponent<gun> (), "arrow", Prefab ("arrow"));
		Each (typeof (Text), "ScoreText", "ArrowText", "TimeText", "thuong_text", "sumtien");
		Obj ("OnText", typeof (Text), typeof (Animator));
		Each (typeof (Animator), "no_noti", "new_achi", "complete_noti");
		Obj ("pause", typeof (pausecontrol2));
		Hidden ("next_bt", "coin_ko", "PausePanel");
		Each (null, "result");
		Ads ();
	}

	/// <summary>A layout of balloons: `no` scores, `no_in_level` only pops, and a bomb.</summary>
	static GameObject Layout (int balloons)
	{
		// Balloons are numbered from zero, so Layout(3) makes balloon0, balloon1 and balloon2.
		GameObject layout = Prefab ("layout");
		for (int i = 0; i < balloons; i++) Balloon (layout, "balloon" + i);
		// The scoring target sits two levels down, at layout/plain/target, and carries no_in_level
		// with a Collider2D.
		GameObject plain = Child (Child (layout, "plain"), "target", typeof (no_in_level), typeof (Collider2D));
		Host.Set (plain.GetComponent<no_in_level> (), "_no", Prefab ("no_pop"));
		Host.Set (plain.GetComponent<no_in_level> (), "liveText", new[] { "Good" });
		Host.Set (Child (layout, "levelbomb", typeof (bom_in_level), typeof (Collider2D)).GetComponent<bom_in_level> (), "bomroi", Prefab ("bomroi"));
		return layout;
	}

	static void Play ()
	{
		Level ();
		// Only the slot at the "levelnow" pref gets a layout, and the other 115 stay null. GetInt
		// gives 0 when the pref is unset, and any value outside 0 to 115 makes this indexing
		// throw.
		GameObject[] layouts = new GameObject[116];
		layouts [PlayerPrefs.GetInt ("levelnow")] = Layout (3);
		Host.Set (Obj ("man", typeof (control_man)).GetComponent<control_man> (), "LevelPrefabs", layouts);
		GameObject panel = Obj ("levelpanel", typeof (control_levelpanel), typeof (AudioSource));
		Host.Set (panel.GetComponent<control_levelpanel> (), "au_fail", Clip ("fail"));
		Host.Set (panel.GetComponent<control_levelpanel> (), "CompleteClip", Clip ("complete"));
		Each (typeof (Text), "FruitText", "txt_score", "txt_target", "bestlabel");
		Each (typeof (Animator), "hetgio_noti", "hetten_noti", "hetbom_noti");
		Each (null, "coinplus", "pauseButton");
	}

	static void Stage ()
	{
		Level ();
		// Same scheme as Play, but with 46 slots, the "levelnow2" pref and an eight-balloon
		// layout, so that pref must lie in 0 to 45.
		GameObject[] layouts = new GameObject[46];
		layouts [PlayerPrefs.GetInt ("levelnow2")] = Layout (8);
		Host.Set (Obj ("man2", typeof (control_man2)).GetComponent<control_man2> (), "LevelPrefabs", layouts);
		GameObject panel = Obj ("stagepanel", typeof (control_levelpanel2), typeof (AudioSource));
		Host.Set (panel.GetComponent<control_levelpanel2> (), "au_fail", Clip ("fail"));
		Host.Set (panel.GetComponent<control_levelpanel2> (), "SuccessClip", Clip ("success"));
		Host.Set (panel.GetComponent<control_levelpanel2> (), "CompleteClip", Clip ("complete"));
		Obj ("intro", typeof (intro_panel2));
		Each (typeof (Text), "StageText", "tutoText", "Score_Text", "txt_bronze", "txt_bronze0", "txt_silver", "txt_silver0", "txt_gold", "txt_gold0");
		Each (typeof (Animator), "bronze_status", "silver_status", "gold_status");
		Hidden ("bronze_result", "silver_result", "gold_result", "fail_noti", "HandParent", "ScorePanel", "MedalsPanel");
		// complete_noti is made by Level() above, so this line must come after that call;
		// GameObject.Find returns only active objects, and a null here would throw.
		Find ("complete_noti").transform.localScale = Vector3.zero;
	}

	/// <summary>
	/// Thin wrapper over GameObject.Find, which searches only active objects by name.
	/// </summary>
	static GameObject Find (string name) { return GameObject.Find (name); }

	static void Tournament ()
	{
		// The tournament's com_name field gets a two-entry array of names.
		Host.Set (Obj ("tour", typeof (tournament)).GetComponent<tournament> (), "com_name", new[] { "Robin", "Tell" });
		Each (typeof (Text), "tour_static_txt", "com_name", "round_text", "gioithieu_txt");
		Hidden ("welcome_panel", "welcome", "elimed", "runner", "round_panel", "champion", "reward_bt");
		Each (null, "tour_bt");
	}

	static void Match ()
	{
		// Unlike Level, the game object here also carries coin, bomb and heart counters, and no
		// Bow is made.
		Obj ("game", typeof (score), typeof (timer), typeof (ArrowCounter), typeof (CoinCounter), typeof (BombCounter), typeof (heart));
		GameObject panel = Obj ("tiso", typeof (tiso_control_panel), typeof (AudioSource));
		// Each field name doubles as its clip name, so "au_win" gets Clip("au_win").
		foreach (string clip in new[] { "au_win", "au_draw", "au_lost" }) Host.Set (panel.GetComponent<tiso_control_panel> (), clip, Clip (clip));
		Each (typeof (Text), "ScoreText", "ArrowText", "TimeText", "CoinText", "HeartText", "you_score", "you_score1", "com_score", "com_score1",
			"round_text", "com_name1", "com_name2", "matchText", "winText", "drawText", "lostText");
		Each (typeof (Animator), "win_noti", "draw_noti", "lost_noti");
		Each (null, "continue", "Arrow");
		Hidden ("replay_bt");
		Ads ();
	}
}
