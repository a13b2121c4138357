// The home menu, the arcade menu, the shop and the other screens (jobs H, A, P, C, R, X).
using System.Linq;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

/// <summary>
/// Each test opens a menu scene with chosen saved values and calls the scripts' button handlers by
/// hand. It then checks what is shown (x scale 1 or 0), what is saved and which scene loads.
/// </summary>
public class MenuTests : GameTest
{
	static bool Marked (string tier) { return Find (tier).GetComponent<UnityEngine.UI.Image> ().color.Equals ((Color)new Color32 (216, 81, 81, 255)); }

	[Fact]
	public void H1_menu_opens_from_the_saved_settings_and_the_music_is_made_once ()
	{
		// timeScale is set to 0 first so the test can see the menu put it back to 1.
		Time.timeScale = 0;
		Open ("newhome", "xmas", 1, "off_weather", 1, "mute", 1);
		// Each saved flag shows one of its pair: xmas 1 shows on_xmas, off_weather 1 shows
		// off_weather, and mute 1 shows mute and also pauses the listener.
		Assert.Equal (new float[] { 1, 0, 0, 1, 0, 1 }, new[] { "on_xmas", "off_xmas", "on_weather", "off_weather", "onmusic", "mute" }.Select (Scale));
		Assert.True (AudioListener.pause);
		Assert.Equal (1f, Time.timeScale);
		Assert.NotNull (Find ("new_panel"));
		Get<loadmenu> ("menu").play_arcade ();
		Host.Frame ();
		Assert.NotNull (Find ("nhacnen(Clone)"));
		Get<menuarcade> ("menu").gohome ();
		Host.Frame ();
		Host.Frame ();
		Assert.Null (Find ("new_panel"));
		// FindGameObjectsWithTag with 'Untagged' lists every active, undestroyed object with the
		// default tag. Exactly one music object must be left after the trip to the arcade and
		// back, so returning makes no second copy.
		Assert.Single (GameObject.FindGameObjectsWithTag ("Untagged"), g => g.name == "nhacnen(Clone)");
	}

	[Fact]
	public void H1_the_new_game_panel_is_gone_on_a_first_visit_once_gonew_is_saved ()
	{
		// The extra frame lets the deferred Destroy of new_panel take effect before Find is asked.
		Open ("newhome", "gonew", 1);
		Host.Frame ();
		Assert.Null (Find ("new_panel"));
	}

	[Fact]
	public void H2_music_switches_and_is_silent_in_play ()
	{
		Open ("newhome");
		Get<loadmenu> ("menu").mute ();
		Assert.True (AudioListener.pause);
		Assert.Equal ((0f, 1f, 1), (Scale ("onmusic"), Scale ("mute"), Pref ("mute")));
		Get<loadmenu> ("menu").onmusic ();
		Assert.False (AudioListener.pause);
		Assert.Equal ((1f, 0f, 0), (Scale ("onmusic"), Scale ("mute"), Pref ("mute")));
		Host.Frame ();
		// The music object is fetched once and kept across loads, so every volume check reads the
		// same AudioSource. Its volume is 0 in each play scene and 1 again in the arcade menu.
		AudioSource music = Get<AudioSource> ("nhacnen(Clone)");
		Assert.True (music.isPlaying);
		Assert.Equal (1f, music.volume);
		foreach (string scene in new[] { "play", "playai", "play3", "gameplay1" }) {
			Application.LoadLevel (scene);
			Host.Frame ();
			Host.Frame ();
			Assert.Equal (0f, music.volume);
		}
		Application.LoadLevel ("arcade");
		Host.Frame ();
		Host.Frame ();
		Assert.Equal (1f, music.volume);
	}

	[Theory]
	[InlineData ("gotoplay_normal", 0)]
	[InlineData ("gotoplay_xmast", 1)]
	public void H3_each_play_button_opens_its_own_look (string handler, int xmas)
	{
		Open ("newhome");
		Get<loadmenu> ("menu").on_xmas ();
		Assert.Equal ((1, 1f, 0f), (Pref ("xmas"), Scale ("on_xmas"), Scale ("off_xmas")));
		Get<loadmenu> ("menu").off_xmas ();
		Assert.Equal ((0, 0f, 1f), (Pref ("xmas"), Scale ("on_xmas"), Scale ("off_xmas")));
		// Both toggles run first and leave xmas at 0, so the handler under test decides xmas by
		// itself: gotoplay_normal saves 0 and gotoplay_xmast saves 1.
		typeof (loadmenu).GetMethod (handler).Invoke (Get<loadmenu> ("menu"), null);
		Host.Frame ();
		Host.Frame ();
		Assert.Equal ("gameplay1", Scene);
		Assert.Equal (xmas, Pref ("xmas"));
		// With xmas 1, all three winter backgrounds show, no normal one does, and both hats exist.
		// With xmas 0, all five normal backgrounds show.
		string[] winter = { "winter1", "winter2", "winter3" }, normal = { "scene1", "scene2", "scene3", "scene4", "scene5" };
		Assert.Equal (xmas, winter.Count (n => Scale (n) == 1));
		Assert.Equal (1 - xmas, normal.Count (n => Scale (n) == 1));
		Assert.Equal (xmas == 1, Find ("hat1") != null && Find ("hat2") != null);
	}

	[Fact]
	public void H4_weather_switch_is_saved_and_off_removes_rain_and_snow ()
	{
		Open ("newhome");
		Get<loadmenu> ("menu").off_weather ();
		Assert.Equal ((1, 1f, 0f), (Pref ("off_weather"), Scale ("off_weather"), Scale ("on_weather")));
		Get<loadmenu> ("menu").on_weather ();
		Assert.Equal ((0, 0f, 1f), (Pref ("off_weather"), Scale ("off_weather"), Scale ("on_weather")));
		Get<loadmenu> ("menu").off_weather ();
		Get<loadmenu> ("menu").gotoplay_normal ();
		Host.Frame ();
		Host.Frame ();
		Assert.Null (Find ("rainmod"));
		Assert.Null (Find ("snowmod"));
	}

	[Fact]
	public void H5_escape_opens_the_exit_panel_and_quit_quits ()
	{
		Open ("newhome");
		// Escape hides homescene and logo and shows exit_panel. cont undoes that, and only quit
		// sets the host's quit flag.
		Host.SetInput (keys: KeyCode.Escape);
		Host.Frame ();
		Assert.Equal (new float[] { 0, 0, 1 }, new[] { "homescene", "logo", "exit_panel" }.Select (Scale));
		Get<loadmenu> ("menu").cont ();
		Assert.Equal (new float[] { 1, 1, 0 }, new[] { "homescene", "logo", "exit_panel" }.Select (Scale));
		Assert.False (Host.QuitCalled);
		Get<loadmenu> ("menu").quit ();
		Assert.True (Host.QuitCalled);
	}

	[Fact]
	public void H6_menu_moves_and_every_scene_handler ()
	{
		Open ("newhome");
		loadmenu menu = Get<loadmenu> ("menu");
		menu.gotoplay ();
		menu.onextra ();
		Assert.True (Got ("arcade_bt", "oneasy") && Got ("challenge_bt", "oneasy") && Got ("main", "onextra") && Got ("extra", "onextra"));
		Assert.Equal ((1f, 0f), (Scale ("ButtonOff"), Scale ("ButtonOn")));
		menu.offextra ();
		Assert.True (Got ("main", "offextra") && Got ("extra", "offextra"));
		Assert.Equal ((0f, 1f), (Scale ("ButtonOff"), Scale ("ButtonOn")));
		Host.Frame ();
		Assert.Null (Find ("play_bt"));
		// Each entry reads 'type.handler scene'. Splitting on both '.' and ' ' gives the type
		// name, the handler and the scene it must load through Opens.
		string[] moves = {
			"loadmenu.loadtour tournament", "loadmenu.goshop newshop", "loadmenu.goai playai", "loadmenu.gonewcha select2",
			"loadmenu.goachive achievement", "loadmenu.play_arcade arcade", "loadmenu.play_challenge selectlevel",
			"menuarcade.gochallenge selectlevel", "menuarcade.goachive achievement", "menuarcade.gohome newhome",
			"conbest.goshop newshop", "conbest.goachive achievement", "conbest.golevel selectlevel", "conbest.GoHome newhome",
			"loadlevel.loadtour tournament", "loadlevel.back_home newhome", "loadlevel.load_achi achievement",
			"loadlevel.load_shop newshop", "loadlevel.load_select selectlevel", "buycontroll.back_arcade arcade",
			"buycontroll.go_challen selectlevel", "pausecontrol2.home selectlevel", "pausecontrol2.home2 select2",
			"tournament.GoBack newhome", "tournament.gomatch playai", "tiso_control_panel.loadtour tournament",
			"control_levelpanel2.gomenu select2" };
		foreach (string move in moves) {
			string[] m = move.Split ('.', ' ');
			Assert.Equal (m [2], Opens (typeof (loadmenu).Assembly.GetType (m [0]), m [1]));
		}
		// The replay handlers reload the scene they are called from, so each one runs inside
		// select2 with timeScale 0.5. The check after the loop expects time to be back at 1.
		foreach (string replay in new[] { "pausecontrol2.replay_game", "control_levelpanel2.goreplay", "loadlevel.load_level" }) {
			Open ("select2");
			Time.timeScale = 0.5f;
			string[] m = replay.Split ('.');
			Assert.Equal ("select2", Opens (typeof (loadmenu).Assembly.GetType (m [0]), m [1]));
		}
		Assert.Equal (1f, Time.timeScale);
		// load_arcade must reset timeScale from 0 to 1 as well.
		Time.timeScale = 0;
		Assert.Equal ("arcade", Opens (typeof (loadlevel), "load_arcade"));
		Assert.Equal (1f, Time.timeScale);
		// A tran_back object with Escape held goes back to newhome, and the first frame is needed
		// to start it.
		Scenes.Obj ("back", typeof (tran_back));
		Host.Frame ();
		Host.SetInput (keys: KeyCode.Escape);
		Host.Frame ();
		Assert.Equal ("newhome", Scene);
	}

	[Fact]
	public void H7_outside_links_open_their_address ()
	{
		Open ("newhome");
		loadmenu menu = Get<loadmenu> ("menu");
		foreach (string h in new[] { "gorate", "gomore", "sharefacebook", "sharetwitter", "load_archery", "load_bubble", "load_blast", "load_shooter" }) {
			typeof (loadmenu).GetMethod (h).Invoke (menu, null);
			Assert.Equal (0, Pref ("gonew"));
		}
		// 16 addresses are opened in total: the 8 menu links, the policy, 4 handlers on the links
		// object, two load_fruit calls and go_newgame. Only the last three save gonew 1, which
		// then removes new_panel.
		Get<PrivacyPolicyLink> ("menu").policy ();
		Scenes.Obj ("links", typeof (loadlevel), typeof (menuarcade));
		Get<loadlevel> ("links").load_cad ();
		Get<loadlevel> ("links").load_frog ();
		Get<menuarcade> ("links").play_tap ();
		Get<menuarcade> ("links").play_king ();
		Get<loadlevel> ("links").load_fruit ();
		Assert.Equal (1, Pref ("gonew"));
		PlayerPrefs.SetInt ("gonew", 0);
		menu.load_fruit ();
		Assert.Equal (1, Pref ("gonew"));
		PlayerPrefs.SetInt ("gonew", 0);
		menu.go_newgame ();
		Assert.Equal (1, Pref ("gonew"));
		Assert.Equal (16, Host.OpenedUrls.Count);
		Assert.All (Host.OpenedUrls, u => Assert.StartsWith ("http", u));
		Host.Frame ();
		Assert.Null (Find ("new_panel"));
	}

	[Fact]
	public void H7_end_newgame_removes_the_panel ()
	{
		Open ("newhome");
		Get<loadmenu> ("menu").end_newgame ();
		Host.Frame ();
		Assert.Null (Find ("new_panel"));
		Assert.Empty (Host.OpenedUrls);
	}

	[Fact]
	public void A1_mode_chooser_shows_the_saved_mode_and_plays_the_chosen_one ()
	{
		// dot_in x follows -200 + 50 × mode, so mode 3 gives -50, mode 4 gives 0 and mode 0 gives
		// -200. play_N shows mode N - 1.
		Open ("arcade", "bommode", 3);
		Assert.Equal (new float[] { 0, 0, 0, 1, 0 }, Enumerable.Range (1, 5).Select (i => Scale ("play_" + i)));
		Assert.Equal (-50f, Find ("dot_in").GetComponent<RectTransform> ().anchoredPosition.x);
		Get<play_control> ("menu").NextMode ();
		Assert.Equal (1f, Scale ("play_5"));
		Assert.Equal (0f, Find ("dot_in").GetComponent<RectTransform> ().anchoredPosition.x);
		Get<play_control> ("menu").goplay ();
		Host.Frame ();
		Assert.Equal (("gameplay1", 4), (Scene, Pref ("bommode")));
		string[] plays = { "play_classic", "play_bombs", "play_extra", "play_gai" };
		// The four direct play handlers save modes 0 to 3 in order. goupgrade saves dir 0 and
		// gothemes saves dir 1.
		for (int mode = 0; mode < 4; mode++) {
			Assert.Equal ("gameplay1", Opens (typeof (menuarcade), plays [mode]));
			Assert.Equal (mode, Pref ("bommode"));
		}
		Assert.Equal ("newshop", Opens (typeof (menuarcade), "goupgrade"));
		Assert.Equal (0, Pref ("dir"));
		Assert.Equal ("newshop", Opens (typeof (menuarcade), "gothemes"));
		Assert.Equal (1, Pref ("dir"));
	}

	[Fact]
	public void A1_modes_wrap_both_ways ()
	{
		Open ("arcade", "bommode", 4);
		Get<play_control> ("menu").NextMode ();
		Assert.Equal ((0, 1f, -200f), (play_control.BomMode, Scale ("play_1"), Find ("dot_in").GetComponent<RectTransform> ().anchoredPosition.x));
		Get<play_control> ("menu").PreviousMode ();
		Assert.Equal ((4, 1f, 0f), (play_control.BomMode, Scale ("play_5"), Scale ("play_1")));
	}

	[Fact]
	public void P1_buying_takes_the_coins_marks_the_tier_and_reloads ()
	{
		Open ("newshop", "sumcoin", 120);
		Assert.Equal ("x 120", Txt ("sumcoin"));
		// buy_arrow costs 50 coins, so 120 leaves 70, tenadd rises to 10 and tier a2 is marked.
		// Two frames let the shop reload before the text is read.
		Get<buycontroll> ("shop").buy_arrow ();
		Host.Frame ();
		Host.Frame ();
		Assert.Equal ((70, 10, "x 70"), (Pref ("sumcoin"), Pref ("tenadd"), Txt ("sumcoin")));
		Assert.True (Marked ("a2"));
		Assert.False (Marked ("a3"));
		// 40 coins is below the 50 that both buy_time and buy_arrow cost, so neither buy changes
		// coins, tenadd or timeadd.
		PlayerPrefs.SetInt ("sumcoin", 40);
		Host.Frame ();
		Get<buycontroll> ("shop").buy_time ();
		Get<buycontroll> ("shop").buy_arrow ();
		Host.Frame ();
		Assert.Equal ((40, 10, 0), (Pref ("sumcoin"), Pref ("tenadd"), Pref ("timeadd")));
		Host.SetInput (keys: KeyCode.Escape);
		Host.Frame ();
		Assert.Equal ("newhome", Scene);
	}

	[Theory]
	[InlineData ("buy_time", 50, "timeadd", 10, "t2")]
	[InlineData ("buy_speed", 200, "speedadd", 500, "s2")]
	[InlineData ("buy_rain", 250, "accelerate", 5, "r2")]
	[InlineData ("buy_acce", 50, "accetime", 6, "c2")]
	[InlineData ("buy_theme", 40, "theme", 1, null)]
	public void P1_each_buy_has_its_price_and_step (string buy, int price, string key, int value, string marker)
	{
		// Each purchase is given exactly its price, so the coins must end at 0 and the key at its
		// first step. buy_theme has no tier marker.
		Open ("newshop", "sumcoin", price);
		typeof (buycontroll).GetMethod (buy).Invoke (Get<buycontroll> ("shop"), null);
		Host.Frame ();
		Host.Frame ();
		Assert.Equal ((0, value), (Pref ("sumcoin"), Pref (key)));
		if (marker != null) Assert.True (Marked (marker));
	}

	[Fact]
	public void P1_top_tiers_remove_their_buy_and_tier_buttons ()
	{
		// At the top values every buy button and the higher tier buttons are removed while
		// TenUpgradeSmall stays. In the middle state only the tiers already reached disappear.
		Open ("newshop", "tenadd", 80, "timeadd", 80, "speedadd", 2000, "accelerate", 5, "accetime", 6, "gun", 3);
		Host.Frame ();
		Assert.All (new[] { "buy_ten", "buy_time", "buy_speed", "buy_rain", "buy_acce", "TimeUpgradeSmall", "TimeUpgradeLarge", "GunUpgradeTwo", "GunUpgradeThree" }, n => Assert.Null (Find (n)));
		Assert.True (Marked ("a9"));
		Assert.NotNull (Find ("TenUpgradeSmall"));
		Open ("newshop", "tenadd", 200, "timeadd", 30, "gun", 2);
		Assert.Null (Find ("TenUpgradeMedium"));
		Assert.Null (Find ("TimeUpgradeSmall"));
		Assert.NotNull (Find ("TenUpgradeLarge"));
		Assert.NotNull (Find ("TimeUpgradeLarge"));
		Assert.NotNull (Find ("GunUpgradeThree"));
	}

	[Fact]
	public void P2_the_shop_opens_on_the_tab_the_arcade_menu_chose ()
	{
		Open ("arcade");
		Get<menuarcade> ("menu").gothemes ();
		Host.Frame ();
		Host.Frame ();
		// Opened through gothemes, the shop shows the two themes tabs; onitems and onthemes switch
		// between them. Opening through goupgrade shows the items tabs instead.
		Assert.Equal (new float[] { 1, 1, 0, 0 }, new[] { "themes1", "themes2", "items1", "items2" }.Select (Scale));
		Get<ThemeItemSwitcher> ("tabs").onitems ();
		Assert.Equal (new float[] { 0, 0, 1, 1 }, new[] { "themes1", "themes2", "items1", "items2" }.Select (Scale));
		Get<ThemeItemSwitcher> ("tabs").onthemes ();
		Assert.Equal (new float[] { 1, 1, 0, 0 }, new[] { "themes1", "themes2", "items1", "items2" }.Select (Scale));
		Get<buycontroll> ("shop").back_arcade ();
		Host.Frame ();
		Get<menuarcade> ("menu").goupgrade ();
		Host.Frame ();
		Host.Frame ();
		Assert.Equal (new float[] { 0, 0, 1, 1 }, new[] { "themes1", "themes2", "items1", "items2" }.Select (Scale));
	}

	[Fact]
	public void C1_achievement_ticks_follow_the_saved_values ()
	{
		Open ("achievement", "achi_score", 3, "countper", 60, "countchim", 10, "timeadd", 80, "tenadd", 90);
		bool[] ticked = Enumerable.Range (1, 19).Select (i => Scale ("ok" + i) == 1).ToArray ();
		Assert.Equal ("1110000111000100010", string.Concat (ticked.Select (t => t ? "1" : "0")));
	}

	[Fact]
	public void R1_records_show_each_modes_medals_and_the_best_animations ()
	{
		Open ("records", "best", 400, "bestbom", 20, "bestextra", 99, "bestgai", 150, "besttap", 300, "best_easy", 1);
		Get<conbest> ("records").control_medal ();
		// The medals read as 15 flags, three per mode (bronze, silver, gold) for modes 1 to 5. The
		// first four medal_in markers animate, and best_easy 1 keeps easy and removes hard.
		string medals = string.Concat (Enumerable.Range (1, 5).SelectMany (i => new[] { "bronze", "silver", "gold" }.Select (m => Scale (m + i) == 1 ? "1" : "0")));
		Assert.Equal ("111110000111111", medals);
		Assert.Equal ("111100", string.Concat (Enumerable.Range (1, 6).Select (i => Got ("medal_in" + i, "medal_in") ? "1" : "0")));
		Host.Frame ();
		Assert.NotNull (Find ("easy"));
		Assert.Null (Find ("hard"));
	}

	/// <summary>
	/// Thrown copies carry the (Clone) suffix and the default tag, so this counts the live ones of
	/// one kind.
	/// </summary>
	static int Thrown (string name) { return GameObject.FindGameObjectsWithTag ("Untagged").Count (g => g.name == name); }

	[Fact]
	public void X1_scene_picker_and_throwers ()
	{
		Open ("select");
		GameObject[] buttons = Get<control_select> ("picker").SceneButtons;
		Assert.All (buttons, b => Assert.Equal (Find ("scene_select").transform, b.transform.parent));
		// The middle scene button is enlarged to 1 and the other two stay at 0.5.
		Assert.Equal (new[] { 0.5f, 1f, 0.5f }, buttons.Select (b => b.transform.localScale.x));
		// balloon throws 3 to 6 in the first 0.6 s and no more in the next 0.3 s. balloon2 keeps
		// throwing over that time and reaches 6 to 12.
		Host.Run (0.6f);
		int once = Thrown ("balloon(Clone)");
		Assert.InRange (once, 3, 6);
		Assert.InRange (Thrown ("balloon2(Clone)"), 3, 6);
		Host.Run (0.3f);
		Assert.Equal (once, Thrown ("balloon(Clone)"));
		Assert.InRange (Thrown ("balloon2(Clone)"), 6, 12);
		newtext.addScore ();
		Host.Frame ();
		Assert.Equal ("1", Txt ("ScoreText"));
	}
}
