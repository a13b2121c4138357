// Challenge levels, medal stages, the tournament and its matches, and the ads (jobs L1, S1, T1, T2, D1).
using System.Linq;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

/// <summary>
/// Each test begins from the fresh run that the GameTest constructor sets up. It seeds the saved
/// values it needs through Open and moves play forward only through Host frames and Host.Run. A
/// panel counts as shown when its x scale is 1 and as hidden when it is 0.
/// </summary>
public class LevelTests : GameTest
{
	/// <summary>
	/// Balloons are found by position: child i of layout(Clone), then that child's first child. An
	/// index past the count throws from the children list, so asking for more balloons than the
	/// layout holds fails there.
	/// </summary>
	static GameObject Balloon (int i) { return Find ("layout(Clone)").transform.GetChild (i).GetChild (0).gameObject; }
	/// <summary>
	/// Each call runs its own frame with the click set, so ten calls stand for ten separate shots,
	/// enough to spend the ten starting arrows.
	/// </summary>
	static void Click () { Host.SetInput (click: true); Host.Frame (); }

	[Fact]
	public void L1_a_level_won_opens_the_next ()
	{
		Open ("play", "levelnow", 1, "levelfull", 1, "sumcoin", 10);
		Assert.Equal ("Level 1\nShoot all balloons: 0/1", Txt ("FruitText"));
		Assert.Equal ((" 10", false), (Txt ("ArrowText"), Banner));
		Hit (Balloon (0));
		Host.Run (0.6f);
		Assert.Equal ((1f, "1", 2), (Scale ("levelpanel"), Txt ("txt_target"), Pref ("levelfull")));
		Assert.True (Got ("complete_noti", "oneasy"));
		Assert.True (Banner);
		Assert.Equal ("complete", Host.Played.Single (c => c != "pop"));
		Host.Frame ();
		Assert.Equal (1f, Scale ("next_bt"));
		Get<control_levelpanel> ("levelpanel").setthuong ();
		// The reward is random. From the saved base of 10 the total must land in 13 to 19, so 3 to
		// 9 coins are added. The text shows the difference, so a total of 15 reads '+ 5 coins'.
		Assert.InRange (Pref ("sumcoin"), 13, 19);
		Assert.Equal ("+ " + (Pref ("sumcoin") - 10) + " coins", Txt ("thuong_text"));
		Get<control_levelpanel> ("levelpanel").load_next_level ();
		// Two frames are run because the stub's LoadLevel only takes effect at the end of a frame,
		// and the new scene's texts are read after the frame that follows.
		Host.Frame ();
		Host.Frame ();
		Assert.Equal (("play", 2, "Level 2\nShoot all balloons: 0/2"), (Scene, Pref ("levelnow"), Txt ("FruitText")));
	}

	[Theory]
	[InlineData ("bomb", "hetbom_noti")]
	[InlineData ("time", "hetgio_noti")]
	[InlineData ("arrows", "hetten_noti")]
	public void L1_a_level_fails_by_each_cause_and_replays_when_nothing_is_open (string cause, string notice)
	{
		Open ("play", "levelnow", 3, "levelfull", 3);
		// A bomb fails the level by being hit, and the arrows case spends all ten arrows. The time
		// case waits 31.5 s so the level's clock runs out, while the other two cases wait only 0.5
		// s for the notice.
		if (cause == "bomb") Hit (Find ("levelbomb"));
		for (int i = 0; i < 10 && cause == "arrows"; i++) Click ();
		Host.Run (cause == "time" ? 31.5f : 0.5f);
		Assert.True (Got (notice, "oneasy"));
		Assert.Equal ((1f, 0f, 3), (Scale ("levelpanel"), Scale ("next_bt"), Pref ("levelfull")));
		// Only shoot clips are filtered, since the arrows case fires ten of them. In every case
		// the fail sound must be the single other clip.
		Assert.Equal ("fail", Host.Played.Single (c => c != "shoot"));
		Get<control_levelpanel> ("levelpanel").load_next_level ();
		Host.Frame ();
		Assert.Equal (3, Pref ("levelnow"));
	}

	[Fact]
	public void L1_the_last_arrow_popping_the_last_balloon_completes_the_level ()
	{
		Open ("play", "levelnow", 1, "levelfull", 1);
		// All ten arrows are spent before the only balloon is hit, so both end conditions arrive
		// within 0.54 s. The level must still count as won, with levelfull raised to 2.
		for (int i = 0; i < 10; i++) Click ();
		Hit (Balloon (0));
		Host.Run (0.54f);
		Assert.Equal ((2, 1f), (Pref ("levelfull"), Scale ("levelpanel")));
		Assert.True (Got ("complete_noti", "oneasy"));
	}

	[Fact]
	public void L1_plain_balloons_pop_without_scoring_and_the_last_level_goes_back_to_the_list ()
	{
		Open ("play", "levelnow", 115, "levelfull", 115);
		Hit (Find ("target"));
		Host.Frame ();
		Assert.Null (Find ("plain"));
		Assert.Equal ("Level 115\nShoot all balloons: 0/9", Txt ("FruitText"));
		// set_complete raises levelfull from 115 to 116. Because 115 is the last level,
		// load_next_level goes back to the level list rather than to play.
		Get<control_levelpanel> ("levelpanel").set_complete ();
		Assert.Equal (116, Pref ("levelfull"));
		Get<control_levelpanel> ("levelpanel").load_next_level ();
		Host.Frame ();
		Assert.Equal ("selectlevel", Scene);
	}

	[Fact]
	public void S1_a_stage_played_to_silver_saves_its_medal ()
	{
		Open ("play3", "levelnow2", 1, "levelfull2", 1);
		Assert.Equal (("STAGE 1", "Achieve the target score with 3 arrows", "4", "6 score"), (Txt ("StageText"), Txt ("tutoText"), Txt ("txt_bronze"), Txt ("txt_gold0")));
		// The intro slows time to 0.0001 rather than 0. A click while the intro is up must not
		// spend an arrow, so ArrowText is still ' 3'.
		Assert.Equal (0.0001f, Time.timeScale);
		Click ();
		Assert.Equal (" 3", Txt ("ArrowText"));
		Get<intro_panel2> ("intro").begin ();
		Host.Frame ();
		Assert.Equal ((1f, 1f, 1f), (Time.timeScale, Scale ("ScorePanel"), Scale ("MedalsPanel")));
		Assert.Null (Find ("intro"));
		// Five pops give a score of 5, which passes bronze at 4 and silver but falls short of gold
		// at 6. Only the first two medal markers play quay.
		for (int i = 0; i < 5; i++) Hit (Balloon (i));
		Host.Frame ();
		Assert.True (Got ("bronze_status", "quay") && Got ("silver_status", "quay"));
		Assert.False (Got ("gold_status", "quay"));
		for (int i = 0; i < 3; i++) Click ();
		Host.Run (0.6f);
		Assert.Equal ((1f, 1f, 1f, 0f), (Scale ("stagepanel"), Scale ("complete_noti"), Scale ("silver_result"), Scale ("gold_result")));
		Assert.Equal ((2, 2, "5"), (Pref ("medal1"), Pref ("levelfull2"), Txt ("Score_Text")));
		Assert.Equal ("success", Host.Played.Single (c => c != "shoot" && c != "pop"));
		Assert.True (Banner);
		Get<pausecontrol2> ("pause").pause_game ();
		Assert.Equal ((0.0001f, 1f), (Time.timeScale, Scale ("PausePanel")));
		Get<pausecontrol2> ("pause").continue_game ();
		Assert.Equal ((1f, 0f, false), (Time.timeScale, Scale ("PausePanel"), Banner));
		Get<control_levelpanel2> ("stagepanel").load_next_level ();
		Host.Frame ();
		Host.Frame ();
		Assert.Equal ("STAGE 2", Txt ("StageText"));
	}

	[Fact]
	public void S1_gold_ends_a_stage_at_once_and_medals_are_only_raised ()
	{
		Open ("play3", "levelnow2", 1, "medal1", 1);
		Get<intro_panel2> ("intro").begin ();
		for (int i = 0; i < 6; i++) Hit (Balloon (i));
		Host.Run (0.6f);
		Assert.Equal ((3, 2, 1f), (Pref ("medal1"), Pref ("levelfull2"), Scale ("gold_result")));
		Assert.Equal ("complete", Host.Played.Single (c => c != "pop"));
		Assert.Equal (" 3", Txt ("ArrowText"));
		// The saved values from the run above remain. Replaying stage 1 and failing it after 32 s
		// leaves medal1 at 3, so a worse result does not lower a medal.
		Open ("play3", "levelnow2", 1);
		Get<intro_panel2> ("intro").begin ();
		Host.Run (32);
		Assert.Equal ((3, 1f), (Pref ("medal1"), Scale ("fail_noti")));
		Open ("play3", "levelnow2", 11);
		Get<intro_panel2> ("intro").begin ();
		// The static score is set straight to 24 instead of popping balloons. On stage 11 that
		// earns gold, saved as medal11 3, with both bronze_result and gold_result shown.
		score._score = 24;
		Host.Run (0.6f);
		Assert.Equal ((1f, 1f, 3), (Scale ("bronze_result"), Scale ("gold_result"), Pref ("medal11")));
	}

	[Theory]
	[InlineData (42, " 8")]
	[InlineData (5, " 30")]
	[InlineData (16, " 6")]
	[InlineData (45, " 30")]
	public void S1_stage_arrows_and_the_last_stage (int stage, string arrows)
	{
		// levelfull2 46 unlocks every stage, and each stage sets its own arrow count. After stage
		// 45, the last one, load_next_level returns to select2.
		Open ("play3", "levelnow2", stage, "levelfull2", 46);
		Assert.Equal (arrows, Txt ("ArrowText"));
		Get<control_levelpanel2> ("stagepanel").load_next_level ();
		Host.Frame ();
		Assert.Equal (stage == 45 ? "select2" : "play3", Scene);
	}

	[Fact]
	public void T1_a_new_tournament_starts_at_round_1_against_the_saved_opponent ()
	{
		Open ("tournament", "win", 4);
		Assert.Equal ((1f, 1f, 0f), (Scale ("welcome_panel"), Scale ("welcome"), Scale ("round_panel")));
		Assert.Contains ("\nwin: 4", Txt ("tour_static_txt"));
		Assert.Contains (Txt ("com_name"), new[] { "Robin", "Tell" });
		Get<tournament> ("tour").new_tournament ();
		Host.Frame ();
		Host.Frame ();
		Assert.Equal ((1, 1, 0), (Pref ("tour"), Pref ("index"), Pref ("elim")));
		Assert.Equal ((1f, "round of 32"), (Scale ("round_panel"), Txt ("round_text")));
		Assert.Contains ("Your first opponent is " + PlayerPrefs.GetString ("com_name"), Txt ("gioithieu_txt"));
	}

	[Theory]
	[InlineData (3, 1, "elimed")]
	[InlineData (5, 1, "runner")]
	[InlineData (6, 0, "champion")]
	public void T1_the_screen_shows_the_panel_for_the_state (int index, int elim, string panel)
	{
		// index is the round reached and elim marks a player who is out. Index 3 with elim 1 shows
		// elimed, 5 with elim 1 shows runner, and 6 shows champion; only champion swaps tour_bt
		// for reward_bt.
		Open ("tournament", "tour", 2, "index", index, "elim", elim);
		Assert.Equal ((1f, 1f), (Scale ("welcome_panel"), Scale (panel)));
		Assert.Equal (index == 6, Scale ("reward_bt") == 1 && Scale ("tour_bt") == 0 && Scale ("round_panel") == 0);
	}

	[Theory]
	[InlineData (1, "win")]
	[InlineData (1, "draw")]
	[InlineData (1, "lost")]
	[InlineData (5, "win")]
	[InlineData (5, "lost")]
	public void T2_a_match_ends_in_a_win_draw_or_loss (int index, string result)
	{
		Open ("playai", "index", index, "com_name", "Tell", "sumcoin", 5);
		Assert.Equal ((index == 1 ? "round of 32" : "final", "Tell"), (Txt ("round_text"), Txt ("com_name1")));
		tiso_control_panel match = Get<tiso_control_panel> ("tiso");
		Host.Run (1.6f);
		Assert.InRange (match.score_com, 1, 5);
		// The match runs to 1.6 + 29.2 = 30.8 s, or to 45.8 s for the final at index 5, and the
		// clock must not have run out yet. The score set next then decides the result in the last
		// 0.3 s.
		Host.Run (index == 5 ? 44.2f : 29.2f);
		Assert.False (timer.IsTimeUp ());
		score._score = result == "win" ? 100 : result == "draw" ? match.score_com : 0;
		Host.Run (0.3f);
		Assert.True (Got (result + "_noti", "oneasy"));
		Assert.Equal ((1, 1, 1f), (Pref (result), Pref ("match"), Scale ("tiso")));
		// Only a win advances index and only a loss sets elim. A draw offers replay_bt in place of
		// continue.
		Assert.Equal (result == "win" ? index + 1 : index, Pref ("index"));
		Assert.Equal (result == "lost" ? 1 : 0, Pref ("elim"));
		Assert.Equal ((result == "draw", result != "draw"), (Scale ("replay_bt") == 1, Find ("continue").transform.localScale.x == 1));
		Assert.Equal ((index == 5 && result == "win" ? 1 : 0, index == 5 && result == "lost" ? 1 : 0), (Pref ("champion"), Pref ("runner")));
		// Winning the final adds 50 coins to the 5 saved and sets champion, while losing it sets
		// runner.
		Assert.Equal (index == 5 && result == "win" ? 55 : 5, Pref ("sumcoin"));
		Assert.Single (Host.Played);
		Assert.Null (Find ("Arrow"));
		Assert.True (Banner);
	}

	[Fact]
	public void T2_the_interstitial_shows_on_every_second_match ()
	{
		// Across three matches in a row only the second shows an interstitial. The count is read
		// from the ad object of each match's scene.
		for (int match = 1; match <= 3; match++) {
			Open ("playai", "index", 2);
			Host.Run (31.1f);
			Assert.Equal (match == 2 ? 1 : 0, Interstitials);
		}
	}

	[Fact]
	public void D1_a_level_ends_with_the_banner_and_the_third_load_with_the_interstitial ()
	{
		for (int load = 1; load <= 3; load++) {
			Open ("play", "levelnow", 1);
			Assert.False (Banner);
			Hit (Balloon (0));
			Host.Frame ();
			Assert.True (Banner);
			Assert.Equal (load == 3 ? 1 : 0, Interstitials);
		}
	}
}
