// An arcade round of gameplay1 (jobs G1 to G11).
using System.Linq;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

public class RoundTests : GameTest
{
	/// <summary>
	/// Trim strips surrounding whitespace, so counters compare as bare numbers such as "25".
	/// </summary>
	static string T (string name) { return Txt (name).Trim (); }
	/// <summary>
	/// Sets a click as the input and steps one frame, so the click is handled before the next line
	/// runs.
	/// </summary>
	static void Click () { Host.SetInput (click: true); Host.Frame (); }
	/// <summary>
	/// A balloon's first child is what hits aim at; GetChild(0) throws if the balloon has no
	/// children.
	/// </summary>
	static GameObject Target (string balloon) { return Find (balloon).transform.GetChild (0).gameObject; }
	/// <summary>
	/// Counts active objects with the tag whose name matches exactly; arrows are tagged
	/// "arrowhead", so the tag must be passed for them.
	/// </summary>
	static int Count (string name, string tag = "Untagged") { return GameObject.FindGameObjectsWithTag (tag).Count (g => g.name == name); }
	/// <summary>
	/// True only when the overpanel's scale reads exactly 1.
	/// </summary>
	static bool Over { get { return Scale ("overpanel") == 1; } }

	[Fact]
	public void G1_mode_0_keeps_its_objects_and_starts_the_counts ()
	{
		// Arrows read 25, which is the 20 a round starts with plus tenadd 5; G3 shows that base
		// when one click leaves 19.
		Open ("gameplay1", "tenadd", 5, "timeadd", 10);
		Assert.NotNull (Find ("classic"));
		Assert.Null (Find ("bommode"));
		Assert.Null (Find ("challenge"));
		Assert.Equal (("3", "10", "25", "41"), (T ("BombText"), T ("HeartText"), T ("ArrowText"), T ("TimeText")));
		// By 15.1 seconds exactly one bird clone exists; G5 waits the same time to get a bird to
		// shoot.
		Host.Run (15.1f);
		Assert.Equal (1, Count ("bird(Clone)"));
	}

	[Theory]
	[InlineData (1, "bommode", "10")]
	[InlineData (2, "", "10")]
	[InlineData (4, "classic bommode challenge", "1")]
	public void G1_other_modes_keep_their_objects (int mode, string kept, string hearts)
	{
		Open ("gameplay1", "bommode", mode);
		Host.Run (0.6f);
		// The surviving mode objects are joined in a fixed order, so mode 2, which keeps none,
		// gives the empty string.
		Assert.Equal (kept, string.Join (" ", new[] { "classic", "bommode", "challenge" }.Where (n => Find (n) != null)));
		Assert.Equal (("3", hearts), (T ("BombText"), T ("HeartText")));
		// Only mode 2 should have three or more balloon clones after 0.6 seconds, and only mode 4
		// sets endTime to 9999.
		Assert.Equal (mode == 2, Count ("balloon(Clone)") >= 3);
		Assert.Equal (mode == 4, timer.endTime == 9999);
	}

	[Fact]
	public void G1_mode_3_throws_the_spike_and_shows_only_the_hearts ()
	{
		Open ("gameplay1", "bommode", 3);
		Assert.NotNull (Find ("gaidam(Clone)"));
		// Scale serves as visibility here: of the four panels only heartpanel stands at 1.
		Assert.Equal (new float[] { 0, 0, 0, 1 }, new[] { "arrowpanel", "timepanel", "bombpanel", "heartpanel" }.Select (Scale));
		Assert.Equal ("9999", T ("ArrowText"));
		Assert.All (new[] { "bomb", "quiver", "clock", "spikes", "classic", "bommode" }, n => Assert.Null (Find (n)));
		Assert.NotNull (Find ("challenge"));
		Host.Run (40);
		Assert.False (timer.IsTimeUp ());
	}

	[Fact]
	public void G1_the_match_scene_removes_the_pickups ()
	{
		Open ("playai");
		// The pickups are added after the scene is open, and one frame lets them react; only
		// destroy_gai is expected to remain.
		foreach (System.Type t in new[] { typeof (coin_in), typeof (chumten_in), typeof (clock_in), typeof (destroy_bom), typeof (destroy_gai) }) Scenes.Obj (t.Name, t);
		Host.Frame ();
		Assert.Equal ("destroy_gai", string.Join (" ", new[] { "coin_in", "chumten_in", "clock_in", "destroy_bom", "destroy_gai" }.Where (n => Find (n) != null)));
	}

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	public void G2_scenery_follows_the_look_and_the_background (int xmas)
	{
		Open ("gameplay1", "xmas", xmas, "flappy", 1);
		string[] bgs = { "bg_blue1", "bg_scape1", "bg_scape2", "bg_night" };
		// Single throws unless exactly one background is scaled above 1.
		string bg = bgs.Single (n => Scale (n) > 1);
		Color[] tints = { new Color32 (255, 255, 255, 255), new Color32 (214, 178, 178, 255), new Color32 (255, 227, 135, 255), new Color32 (94, 94, 94, 255) };
		// Tints line up with bgs by index: if bg_night is shown (index 3), every object tagged
		// thaymau must be tinted (94, 94, 94).
		Assert.All (GameObject.FindGameObjectsWithTag ("thaymau"), g => Assert.Equal (tints [System.Array.IndexOf (bgs, bg)], g.GetComponent<SpriteRenderer> ().color));
		Assert.Equal (xmas, new[] { "winter1", "winter2", "winter3" }.Count (n => Scale (n) == 1));
		Assert.Equal (xmas == 1, Find ("hat1") != null);
		Assert.Equal (xmas == 1, Find ("snowmod") != null);
		if (xmas == 1) Assert.Null (Find ("rainmod"));
		if (xmas == 1 || bg == "bg_night") Assert.Equal (0f, Scale ("sun"));
		Assert.Equal (Color.black, Get<SpriteRenderer> ("shadow").color);
		// != between two bools is exclusive or, so exactly one of night and sunshine exists.
		Assert.True ((Find ("night") == null) != (Find ("sunshine") == null));
		// Likewise, exactly one of cloud and dua_hidden is at scale 0.
		Assert.True ((Scale ("cloud") == 0) != (Scale ("dua_hidden") == 0));
	}

	[Fact]
	public void G3_a_click_fires_from_each_bow_the_gun_allows ()
	{
		Open ("gameplay1", "gun", 3);
		Click ();
		// With gun 3, one click makes three arrow clones and plays the shoot sound once.
		Assert.Equal (3, Count ("arrow(Clone)", "arrowhead"));
		Assert.Equal ("shoot", Host.Played.Single ());
		Assert.True (Got ("Bow", "shoot"));
		Assert.All (new[] { "hand", "tip" }, n => Assert.Null (Find (n)));
		Host.Frame ();
		// The counter drops by one per click, not per arrow, and reads 19 only after a further
		// frame.
		Assert.Equal ("19", T ("ArrowText"));
		Host.Run (2.5f);
		Assert.Null (Find ("hand2"));
		// With time frozen a click fires nothing, so the count stays at 3.
		Time.timeScale = 0;
		Click ();
		Assert.Equal (3, Count ("arrow(Clone)", "arrowhead"));
	}

	[Fact]
	public void G3_the_tier_2_bow_alone_and_the_bow_hides_without_arrows ()
	{
		Open ("gameplay1", "gun", 2);
		Assert.Null (Find ("Bow3"));
		// Tier 2 fires two arrows per click, so 10 clicks make 20 clones. After 20 clicks the 20
		// arrows are spent, the Bow is gone, and one more click adds none.
		for (int i = 0; i < 10; i++) Click ();
		Assert.Equal (20, Count ("arrow(Clone)", "arrowhead"));
		for (int i = 0; i < 10; i++) Click ();
		Assert.Null (Find ("Bow"));
		int fired = Count ("arrow(Clone)", "arrowhead");
		Click ();
		Assert.Equal (fired, Count ("arrow(Clone)", "arrowhead"));
	}

	[Fact]
	public void G4_a_balloon_hit_scores_and_the_balloon_comes_back ()
	{
		// Starting countper at 9 makes this hit the tenth, which pays 10 coins at once into the
		// coin text and into sumcoin.
		Open ("gameplay1", "countper", 9, "best", 5);
		GameObject balloon = Find ("balloon1");
		Hit (Target ("balloon1"));
		// The popped balloon goes inactive and is active again after 2 seconds.
		Assert.False (Host.Active (balloon));
		Assert.Contains (Txt ("OnText"), new[] { "Good", "Great", "Cool" });
		Assert.True (Got ("OnText", "on_noti") && Got ("new_achi", "on_noti"));
		Host.Frame ();
		Assert.Equal (("1", "10", 10, 10), (T ("ScoreText"), T ("CoinText"), Pref ("countper"), Pref ("sumcoin")));
		Assert.Null (Find ("taptip"));
		Host.Run (2);
		Assert.True (Host.Active (balloon));
		Assert.True (Got ("OnText", "off_noti") && Got ("new_achi", "off_noti"));
		Hit (Find ("perfect"));
		Hit (Find ("well"));
		Assert.True (Got ("per_noti", "on_noti") && Got ("well_noti", "on_noti"));
		Host.Run (1.1f);
		Assert.True (Got ("per_noti", "off_noti") && Got ("well_noti", "off_noti"));
	}

	[Theory]
	[InlineData (24, 20)]
	[InlineData (49, 30)]
	[InlineData (99, 40)]
	[InlineData (149, 50)]
	[InlineData (199, 80)]
	[InlineData (10, 0)]
	public void G4_hit_milestones_pay_their_coins (int before, int coins)
	{
		Open ("gameplay1", "countper", before);
		Hit (Target ("balloon1"));
		// The hit takes countper to before + 1 and pays on reaching 25, 50, 100, 150 or 200 hits.
		// For example, 24 becomes 25 and pays 20, while 11 pays nothing; only the 200th hit sets
		// achi_per to 6.
		Assert.Equal (coins, CoinCounter._coin);
		Assert.Equal (before == 199 ? 6 : 0, Pref ("achi_per"));
	}

	[Fact]
	public void G5_a_bird_hit_is_counted_and_drops_dead ()
	{
		// countchim 9 makes this kill the tenth, which pays 10 coins like the tenth balloon.
		Open ("gameplay1", "countchim", 9);
		Host.Run (15.1f);
		GameObject bird = Find ("bird(Clone)");
		Hit (bird);
		Host.Frame ();
		Assert.Null (Find ("bird(Clone)"));
		Assert.Equal ((10, 10), (Pref ("countchim"), Pref ("sumcoin")));
		Assert.True (Got ("new_achi", "on_noti"));
		Assert.Equal (-60f, Find ("chimdead(Clone)").transform.rotation.eulerAngles.z);
		// Dropping the dead bird to y -10 removes it within one frame.
		Find ("chimdead(Clone)").transform.position = new Vector3 (0, -10, 0);
		Host.Frame ();
		Assert.Null (Find ("chimdead(Clone)"));
		Host.Run (1);
		Assert.True (Got ("new_achi", "off_noti"));
	}

	[Fact]
	public void G5_flyers_move_left_and_loop_and_what_falls_is_removed ()
	{
		Open ("gameplay1");
		Host.Run (1);
		// After 1 second both flyers sit near x -3.
		Assert.InRange (Find ("flybird").transform.position.x, -3.1f, -2.8f);
		Assert.InRange (Find ("plane").transform.position.x, -3.1f, -2.8f);
		Host.Contact (Find ("plane"), Find ("BGLooper"));
		// Touching BGLooper carries the plane to about x 12.
		Assert.InRange (Find ("plane").transform.position.x, 11.9f, 12.1f);
		// The same contact removes flybird and birdspawner instead of moving them, and afterwards
		// two bird clones exist.
		Host.Contact (Find ("flybird"), Find ("BGLooper"));
		Host.Contact (Find ("birdspawner"), Find ("BGLooper"));
		Host.Frame ();
		Assert.Null (Find ("flybird"));
		Assert.Null (Find ("birdspawner"));
		Assert.Equal (2, Count ("bird(Clone)"));
		// Birds go to y -7, the falling coin to -10 and no_pop to -7; one frame later none of the
		// three clone kinds remain.
		foreach (GameObject bird in GameObject.FindGameObjectsWithTag ("Untagged").Where (g => g.name == "bird(Clone)")) bird.transform.position = new Vector3 (0, -7, 0);
		Hit (Find ("coin"));
		Find ("coin_roi(Clone)").transform.position = new Vector3 (0, -10, 0);
		Hit (Target ("balloon1"));
		Find ("no_pop(Clone)").transform.position = new Vector3 (0, -7, 0);
		Host.Frame ();
		Assert.Equal (0, Count ("bird(Clone)") + Count ("coin_roi(Clone)") + Count ("no_pop(Clone)"));
	}

	[Fact]
	public void G6_pickups_give_their_bonus_flash_and_come_back ()
	{
		Open ("gameplay1");
		GameObject[] pickups = { Find ("coin"), Find ("quiver"), Find ("clock") };
		foreach (GameObject p in pickups) Hit (p);
		Host.Frame ();
		// The coin adds 1, the quiver lifts arrows from 20 to 30, and the time reads 40 after the
		// clock.
		Assert.Equal (("1", "30", "40"), (T ("CoinText"), T ("ArrowText"), T ("TimeText")));
		Assert.All (new[] { "coin_noti", "arrow_noti", "time_noti" }, n => Assert.True (Got (n, "on_noti")));
		Assert.All (pickups, p => Assert.False (Host.Active (p)));
		Host.Run (2);
		Assert.All (pickups, p => Assert.True (Host.Active (p)));
		Assert.All (new[] { "coin_noti", "arrow_noti", "time_noti" }, n => Assert.True (Got (n, "off_noti")));
	}

	[Fact]
	public void G6_frantic_drops_a_weapon_for_6_seconds_plus_accelerate ()
	{
		Open ("gameplay1", "accelerate", 2);
		Hit (Find ("frantic"));
		Host.Frame ();
		Assert.Null (Find ("frantic"));
		// accelerate 2 adds 2 seconds to the 6, so the weapon is still there at 7.9 seconds and
		// gone by 8.1.
		Host.Run (7.9f);
		Assert.NotNull (Find ("vukhi(Clone)"));
		Host.Run (0.2f);
		Assert.Null (Find ("vukhi(Clone)"));
	}

	[Fact]
	public void G7_an_arrow_on_a_bomb_costs_a_bomb_a_saw_only_blasts ()
	{
		Open ("gameplay1");
		GameObject bomb = Find ("bomb");
		Hit (bomb);
		Host.Frame ();
		// A bomb hit takes the count from 3 to 2, plays "bomb" and hides the bomb for 2 seconds.
		Assert.Equal ("2", T ("BombText"));
		Assert.True (Got ("becare_noti", "on_noti"));
		Assert.Equal ("bomb", Host.Played.Last ());
		Assert.False (Host.Active (bomb));
		Host.Run (2);
		Assert.True (Host.Active (bomb));
		GameObject saw = Scenes.Obj ("saw", typeof (Collider2D));
		saw.tag = "saw";
		saw.GetComponent<Collider2D> ().isTrigger = true;
		// A trigger tagged "saw" touching the bomb spawns a bomno clone but costs no bomb.
		Host.Contact (saw, bomb);
		Host.Frame ();
		Assert.Equal ("2", T ("BombText"));
		Assert.NotNull (Find ("bomno(Clone)"));
		Host.Run (2);
		Hit (bomb);
		Host.Frame ();
		Assert.True (Got ("ButtonTim", "tim"));
		// The falling bomb clone reaching deadland marks the round dead; the overpanel follows one
		// frame later, with score and coins at 0.
		Host.Contact (Find ("bomroi(Clone)"), Find ("deadland"));
		Assert.True (deadland.isDead ());
		Host.Frame ();
		Assert.True (Over);
		Assert.Equal (("0", "0", 1f), (T ("txt_score"), T ("SumText"), Scale ("obnew")));
	}

	[Fact]
	public void G7_bomb_spawners_drop_bomb_balloons_in_mode_1 ()
	{
		Open ("gameplay1", "bommode", 1);
		// In mode 1, each spawner touching BGLooper2 drops one bomb clone and is removed.
		Host.Contact (Find ("bom_move"), Find ("BGLooper2"));
		Host.Contact (Find ("bom_move2"), Find ("BGLooper2"));
		Host.Frame ();
		Assert.Equal (2, Count ("bomb(Clone)"));
		Assert.Null (Find ("bom_move"));
	}

	[Fact]
	public void G8_counters_turn_red_and_the_coins_are_saved_at_the_end ()
	{
		// With timeadd -10 the time starts lower. After a coin and 17 shots, 3 arrows remain and
		// their counter turns red, while the time counter is not yet red.
		Open ("gameplay1", "sumcoin", 7, "timeadd", -10);
		Hit (Find ("coin"));
		for (int i = 0; i < 17; i++) Click ();
		Host.Frame ();
		Assert.Equal (("3", Color.red), (T ("ArrowText"), Get<UnityEngine.UI.Text> ("ArrowText").color));
		Assert.NotEqual (Color.red, Get<UnityEngine.UI.Text> ("TimeText").color);
		Host.Run (15.5f);
		Assert.Equal (("5", Color.red), (T ("TimeText"), Get<UnityEngine.UI.Text> ("TimeText").color));
		// The picked coin shows in CoinText, but sumcoin stays 7 until the round ends about 5.5
		// seconds later. Then it becomes 8 and the text reads "+ 1".
		Assert.Equal ("1", T ("CoinText"));
		Assert.Equal (7, Pref ("sumcoin"));
		Host.Run (5.5f);
		Assert.Equal (("+ 1", 8), (T ("CoinText"), Pref ("sumcoin")));
	}

	[Fact]
	public void G9_time_up_ends_the_round_with_its_panel_notice_and_records ()
	{
		Open ("gameplay1", "best", 3, "sumcoin", 60);
		// Four hits, two now and two after the balloons return at 2 seconds, beat best 3, so "new"
		// shows before the round ends.
		foreach (string b in new[] { "balloon1", "balloon2" }) Hit (Target (b));
		Host.Run (2.1f);
		foreach (string b in new[] { "balloon1", "balloon2" }) Hit (Target (b));
		Host.Frame ();
		Assert.Equal (1f, Scale ("new"));
		Assert.False (Over);
		Host.Run (29);
		Assert.True (Over);
		Assert.Equal ((1f, 0f, 0f), (Scale ("obnew"), Scale ("hud"), Scale ("bronze")));
		Assert.True (Got ("hetgio_noti", "oneasy") && Got ("timeup", "on_noti"));
		// best becomes 4, and SumText shows the 60 held in sumcoin.
		Assert.Equal ((4, "4", "4", "60"), (Pref ("best"), T ("BestText"), T ("txt_score"), T ("SumText")));
		Assert.Equal ("Go shop to unlock themes and items !", Txt ("over_text"));
		// The fail sound plays exactly once, the banner is on, and no interstitial shows on a
		// first load.
		Assert.Single (Host.Played, "fail");
		Assert.True (Banner);
		Assert.Equal (0, Interstitials);
		Assert.Null (Find ("newbadge"));
		Assert.Null (Find ("frantic"));
		Host.Run (3.1f);
		Assert.Null (Find ("timeup"));
	}

	[Theory]
	[InlineData ("arrows", "hetten_noti")]
	[InlineData ("bombs", "hetbom_noti")]
	[InlineData ("hearts", "hetheart_noti")]
	public void G9_each_end_shows_its_own_notice (string cause, string notice)
	{
		Open ("gameplay1");
		// Each loop runs only for its own cause. 20 shots empty the quiver; three bomb hits 2.1
		// seconds apart let the bomb return each time; ten lost hearts end the round.
		for (int i = 0; i < 20 && cause == "arrows"; i++) Click ();
		for (int i = 0; i < 3 && cause == "bombs"; i++) { Hit (Find ("bomb")); Host.Run (2.1f); }
		for (int i = 0; i < 10 && cause == "hearts"; i++) heart.truHeart ();
		Host.Frame ();
		Assert.True (Over);
		// The expected flags and the flags read from each notice's oneasy trigger are compared in
		// order, so only the cause's own notice may have played.
		Assert.Equal (new[] { "hetten_noti", "hetbom_noti", "hetheart_noti" }.Select (n => n == notice), new[] { "hetten_noti", "hetbom_noti", "hetheart_noti" }.Select (n => Got (n, "oneasy")));
		// hetgio_noti stands at x 50000 unless hearts ended the round, in which case it is at 0.
		Assert.Equal (cause == "hearts" ? 0 : 50000, Find ("hetgio_noti").transform.position.x);
	}

	[Theory]
	[InlineData (0, "best", 99, "")]
	[InlineData (1, "bestbom", 20, "bronze silver")]
	[InlineData (2, "bestextra", 100, "bronze")]
	[InlineData (3, "bestgai", 150, "bronze silver gold")]
	[InlineData (4, "besttap", 299, "bronze silver")]
	public void G9_each_mode_keeps_its_best_and_medals (int mode, string key, int points, string medals)
	{
		Open ("gameplay1", "bommode", mode);
		for (int i = 0; i < points; i++) guiScore.addScore ();
		for (int i = 0; i < 10; i++) heart.truHeart ();
		Host.Frame ();
		// Each mode saves its score under its own key, and the medal thresholds differ: 20 points
		// earn bronze and silver in mode 1, yet 100 earn only bronze in mode 2.
		Assert.Equal (points, Pref (key));
		Assert.Equal (medals, string.Join (" ", new[] { "bronze", "silver", "gold" }.Where (m => Scale (m) == 1)));
	}

	[Fact]
	public void G9_the_interstitial_shows_on_the_second_load_then_every_third_or_after_100_s ()
	{
		for (int load = 1; load <= 5; load++) {
			Open ("gameplay1");
			for (int i = 0; i < 10; i++) heart.truHeart ();
			Host.Frame ();
			// The ad is expected on loads 2 and 5 only, that is, on the second load and then every
			// third.
			Assert.Equal (load == 2 || load == 5 ? 1 : 0, Interstitials);
		}
		Open ("gameplay1", "bommode", 3);
		// This sixth load is off that count, but after 100.5 seconds the round's end shows the ad
		// anyway. One lost heart does not end the round, so the ad waits for the other nine.
		Host.Run (100.5f);
		heart.truHeart ();
		Host.Frame ();
		Assert.Equal (0, Interstitials);
		for (int i = 0; i < 9; i++) heart.truHeart ();
		Host.Frame ();
		Assert.Equal (1, Interstitials);
	}

	[Fact]
	public void G10_pause_stops_time_and_resume_goes_on ()
	{
		// Save then Load stand in place of Open. rainmod is looked up before the first frame and
		// turned on again after it, so its sound can be checked.
		Save ("xmas", 0);
		Host.Load ("gameplay1");
		GameObject rain = Find ("rainmod");
		Host.Frame ();
		rain.SetActive (true);
		AudioSource sound = rain.GetComponent<AudioSource> ();
		Get<pause_bt> ("pauseButton").pause_click ();
		Host.Frame ();
		// Pausing freezes time, shows the panel, stops the rain sound and turns the banner on;
		// resume reverses all four.
		Assert.Equal ((0f, 1f, false), (Time.timeScale, Scale ("pausepanel"), sound.isPlaying));
		Assert.True (Banner);
		Get<pausecontrol> ("pausepanel").resume ();
		Host.Frame ();
		Assert.Equal ((1f, 0f, true), (Time.timeScale, Scale ("pausepanel"), sound.isPlaying));
		Assert.False (Banner);
		Host.SetInput (keys: KeyCode.Escape);
		Host.Frame ();
		// Escape pauses the round while it is being played.
		Assert.Equal (0f, Time.timeScale);
		Get<pausecontrol> ("pausepanel").resume ();
		for (int i = 0; i < 10; i++) heart.truHeart ();
		Host.SetInput (keys: KeyCode.Escape);
		Host.Frame ();
		// Once the hearts are gone and the round is over, Escape leaves time running.
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void G11_the_walker_moves_wraps_dies_and_falls ()
	{
		Open ("gameplay1");
		GameObject walker = Scenes.Obj ("walker", typeof (character_move), typeof (Rigidbody2D), typeof (Collider2D));
		Scenes.Obj ("chanduoi", typeof (chanduoi), typeof (Collider2D));
		Scenes.Obj ("chantren", typeof (Collider2D));
		Host.SetInput (tilt: new Vector3 (1, 0, 0));
		Host.Frame ();
		// A tilt of 1 in x moves the walker to 0.8 in one frame; the left arrow then moves it back
		// by 0.06, to 0.74.
		Assert.Equal (0.8f, walker.transform.position.x, 3);
		Host.SetInput (keys: KeyCode.LeftArrow);
		Host.Frame ();
		Assert.Equal (0.74f, walker.transform.position.x, 3);
		walker.transform.position = new Vector3 (-4.6f, 0, 0);
		Host.Frame ();
		// Placed past the left edge at -4.6, the walker wraps to x 3.
		Assert.Equal (3f, walker.transform.position.x);
		Host.Contact (walker, Find ("chantren"));
		Assert.False (Get<character_move> ("walker").dead);
		Host.Contact (walker, Find ("bomb"));
		// chantren does not kill the walker, but the bomb does. Death sets gravity to 2 and turns
		// chanduoi's collider into a trigger.
		Assert.True (Get<character_move> ("walker").dead);
		Assert.Equal (2f, walker.GetComponent<Rigidbody2D> ().gravityScale);
		Assert.True (Get<Collider2D> ("chanduoi").isTrigger);
		walker.transform.position = new Vector3 (0, -11, 0);
		// Below y -11 the walker is gone after two frames, and the scene stays gameplay1.
		Host.Frame ();
		Host.Frame ();
		Assert.Null (Find ("walker"));
		Assert.Equal ("gameplay1", Scene);
	}

	[Fact]
	public void G11_no_tilt_in_easy_mode ()
	{
		Open ("gameplay1", "easy", 1);
		GameObject walker = Scenes.Obj ("walker", typeof (character_move));
		Host.Frame ();
		Host.SetInput (tilt: new Vector3 (1, 0, 0), keys: KeyCode.RightArrow);
		Host.Frame ();
		// In easy mode the tilt is ignored, and only the right arrow moves the walker, by the same
		// 0.06 step.
		Assert.Equal (0.06f, walker.transform.position.x, 3);
	}
}
