/*
 * Runs the end of a balloon-shooting level. Start reads the saved level from PlayerPrefs, hides
 * this panel and lets set_goal pick the balloon target. Update shows progress each frame. When the
 * bomb, the timer or the arrows end the round, or the score reaches the target, it hides the bow
 * and HUD and uses Invoke to schedule set_hien and, on success, set_complete. set_complete records
 * progress in PlayerPrefs, and load_next_level uses it to pick the next scene. Because Update
 * repeats its checks every frame, temp, temp2, CompletionRecorded and the static sessionCount keep
 * sounds, saves and ads from repeating.
 */
using UnityEngine;
using UnityEngine.UI;
public class control_levelpanel : MonoBehaviour
{
	public int score_Goal; // total score for level end
	//desctiption
	public string thongbao;
	// level of current play
	public int level_now;
	/// <summary>
	/// Set to 1 by the first set_complete call, so later scheduled calls don't raise level_full_tem
	/// again.
	/// </summary>
	public int CompletionRecorded; // for counting one time show
	/// <summary>
	/// Starts as level_now; set_complete makes it level_now + 1, and load_next_level saves it as
	/// the next level.
	/// </summary>
	public int level_full_tem; // record for the highest level played

	// for count sound effect
	public int temp;
	/// <summary>
	/// temp marks which end sound is wanted (1 for failure, 2 for completion), and temp2 becomes 1
	/// once a clip has played; nothing resets temp2, so at most one of au_fail and CompleteClip
	/// plays per load.
	/// </summary>
	public int temp2;

	public AudioClip au_fail, CompleteClip; // keep audio clips

	private AudioSource au;
	private AdmobMIRETRA_Interstitial interstitialAd;
	private AdmobMIRETRA bannerAd;
	/// <summary>
	/// Static, so it survives scene reloads within a run; Awake adds one per load and Update resets
	/// it to 0 after an interstitial.
	/// </summary>
	static int sessionCount = 1;
	void Awake ()
	{
		sessionCount++;
	}
	void Start ()
	{
		// GameObject.Find only returns active objects, so both ad objects must be active in the
		// scene when Start runs.
		bannerAd = GameObject.Find ("AdmobMIRETRA").GetComponent<AdmobMIRETRA> ();
		bannerAd.hideBanner ();
		interstitialAd = GameObject.Find ("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial> ();
		temp = 0;
		temp2 = 0;
		// PlayerPrefs.GetInt returns 0 for a missing key, and no set_goal branch matches 0, so
		// score_Goal then keeps its Inspector value.
		level_now = PlayerPrefs.GetInt ("levelnow"); // take current level
		level_full_tem = level_now;
		thongbao = string.Empty;
		this.gameObject.transform.localScale = Vector3.zero;
		GameObject.Find ("coinplus").transform.localScale = Vector3.zero;

		set_goal (); // set target for each level

		// keep main Audio source
		au = GetComponent<AudioSource> ();
	}

	/// <summary>
	/// Saves the level to play next under levelnow and reloads this scene.
	/// </summary>
	public void load_next_level ()
	{
		// Example: after failing level 5 with levelfull at 5, level_full_tem stays 5 and level 5
		// is saved again; with levelfull at 8 it becomes 6.
		if (level_full_tem < PlayerPrefs.GetInt ("levelfull")) {
			level_full_tem = level_now + 1;
		}
		PlayerPrefs.SetInt ("levelnow", level_full_tem);
		// 116 is one past the last level set_goal knows, so finishing level 115 leads back to the
		// selection scene.
		if (level_full_tem != 116) {
			Application.LoadLevel (Application.loadedLevelName);
		} else {
			Application.LoadLevel ("selectlevel");// load the last level again
		}

	}

	void Update ()
	{
		// Example: on level 4, whose target is 3, one popped balloon reads "Level 4" over "Shoot
		// all balloons: 1/3".
		GameObject.Find ("FruitText").GetComponent<Text> ().text = "Level " + level_now + "\nShoot all balloons: " + score.returnscore () + "/" + score_Goal;

		// check for end game; the last arrow popping the last balloon completes the level
		if (bom_in_level.isDead () || timer.IsTimeUp () || (ArrowCounter.HasNoArrows () && score.returnscore () != score_Goal)) {
			temp = 1; // make sound effect single one time

			// set_hien is scheduled again on every frame this branch holds; it only sets scale and
			// texts, so repeats give the same result.
			Invoke ("set_hien", 0.3f);
			// Once the first frame deactivates Bow, GameObject.Find returns null for it, so this
			// guard skips it on later frames.
			if (GameObject.Find ("Bow")) {
				GameObject.Find ("Bow").SetActive (false);
			}
			GameObject.Find ("FruitText").transform.localScale = Vector3.zero;
			if (GameObject.Find ("result")) {
				GameObject.Find ("result").SetActive (false);
			}
			if (level_now < PlayerPrefs.GetInt ("levelfull")) { // load next level is true
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1, 1, 1);
			}
		} else if (score.returnscore () == score_Goal) {// complete
			// destroy pause button when all balloon down
			if (GameObject.Find ("pauseButton")) {
				// This branch needs the score to equal score_Goal exactly; with the arrows gone
				// and the score short, the failure branch above takes over instead.
				Destroy (GameObject.Find ("pauseButton"));
			}
			Invoke ("set_hien", 0.3f);
			if (GameObject.Find ("Bow")) {
				GameObject.Find ("Bow").SetActive (false);
			}
			GameObject.Find ("FruitText").transform.localScale = Vector3.zero;
			if (GameObject.Find ("result")) {
				GameObject.Find ("result").SetActive (false);
			}
			if (level_now < PlayerPrefs.GetInt ("levelfull")) { // load next level is true
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1, 1, 1);
			}
			// set_complete is also rescheduled each frame; CompletionRecorded and temp2 limit its
			// save step and its sound to one time.
			Invoke ("set_complete", 0.5f);
		}
		// make sound effect single one time
		if (temp == 1 && temp2 == 0) {
			temp2 = 1; // prevent play again
			au.PlayOneShot (au_fail, 1f);
		}
		// The banner shows on any end state. The interstitial also shows when the load counter
		// sessionCount has reached 4, and sessionCount is then reset to 0.
		if (bom_in_level.isDead () || timer.IsTimeUp () || ArrowCounter.HasNoArrows () || score.returnscore () == score_Goal) {
			// destroy pause button when all balloon down
			Destroy (GameObject.Find ("pauseButton"));
			bannerAd.showBanner ();
			// Example: sessionCount starts at 1, so the first three loads raise it to 2, 3 and 4,
			// and the first interstitial comes on the third load; after the reset it takes four
			// more loads to reach 4 again.
			if (sessionCount >= 4) {
				interstitialAd.showInterstitial ();
				sessionCount = 0;
			}
		}
	}

	/// <summary>
	/// Shows the interstitial directly, skipping the sessionCount check that Update applies.
	/// </summary>
	void showInter ()
	{
		interstitialAd.showInterstitial ();
	}

	/// <summary>
	/// Checks only the bomb and the timer, not the arrows, since Update schedules this only when
	/// the score equals the target.
	/// </summary>
	public void set_complete ()
	{
		if (!bom_in_level.isDead () && !timer.IsTimeUp ()) {
			// Removes the notices control_man triggers on time-up and on running out of arrows,
			// leaving only the completion notice.
			if (GameObject.Find ("hetgio_noti")) {
				Destroy (GameObject.Find ("hetgio_noti"));
			}
			if (GameObject.Find ("hetten_noti")) {
				Destroy (GameObject.Find ("hetten_noti"));
			}
			GameObject.Find ("complete_noti").GetComponent<Animator> ().SetTrigger ("oneasy");
			// Runs once per load: level_full_tem becomes level_now + 1, for example 7 after
			// finishing level 6.
			if (CompletionRecorded == 0) {
				level_full_tem = level_now; // for save
				level_full_tem++;
				CompletionRecorded = 1;
			}
			// levelfull only ever rises here, so replaying an earlier level never lowers the
			// unlocked level.
			if (level_full_tem > PlayerPrefs.GetInt ("levelfull")) {
				PlayerPrefs.SetInt ("levelfull", level_full_tem);
			}

			// keep sound effect status for sound 
			temp = 2;
			// make sound effect single one time
			if (temp == 2 && temp2 == 0) {
				temp2 = 1; // prevent play again
				au.PlayOneShot (CompleteClip, 1f);
			}
		}
	}

	/// <summary>
	/// Adds a random 3 to 9 coins to the saved sumcoin total (the int form of Random.Range excludes
	/// the upper bound 10) and shows the bonus and the new total.
	/// </summary>
	public void setthuong ()
	{
		int bonus = Random.Range (3, 10); // random bonus coins
		PlayerPrefs.SetInt ("sumcoin", PlayerPrefs.GetInt ("sumcoin") + bonus);
		GameObject.Find ("thuong_text").GetComponent<Text> ().text = "+ " + bonus + " coins";
		GameObject.Find ("sumtien").GetComponent<Text> ().text = "" + PlayerPrefs.GetInt ("sumcoin");
		GameObject.Find ("coin_ko").transform.localScale = new Vector3 (1, 1, 1);
	}

	/// <summary>
	/// Shows the result panel; thongbao is empty after Start, so txt_score shows just the score.
	/// </summary>
	public void set_hien ()
	{
		this.gameObject.transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("txt_score").GetComponent<Text> ().text = thongbao + "" + score.returnscore ();
		
		GameObject.Find ("txt_target").GetComponent<Text> ().text = "" + score_Goal;
		GameObject.Find ("bestlabel").GetComponent<Text> ().text = "level " + level_now + "\ntarget";
	}

	/// <summary>
	/// Maps each level from 1 to 115 to its balloon target; a level outside that range leaves
	/// score_Goal unchanged.
	/// </summary>
	public void set_goal ()
	{ // set score for each level
		if (level_now == 1) {
			score_Goal = 1;
		}
		if (level_now == 2) {
			score_Goal = 2;
		}
		if (level_now == 3) {
			score_Goal = 2;
		}
		if (level_now == 4) {
			score_Goal = 3;
		}
		if (level_now == 5) {
			score_Goal = 6;
		}
		if (level_now == 6) {
			score_Goal = 9;

		}
		if (level_now == 7) {
			score_Goal = 6;
		}
		if (level_now == 8) {
			score_Goal = 12;
		}
		if (level_now == 9) {
			score_Goal = 12;
		}
		if (level_now == 10) {
			score_Goal = 25;
		}
		if (level_now == 11) {
			score_Goal = 31;
		}
		if (level_now == 12) {
			score_Goal = 23;
		}
		if (level_now == 13) {
			score_Goal = 38;
		}
		if (level_now == 14) {
			score_Goal = 4;
		}
		if (level_now == 15) {
			score_Goal = 8;
		}
		if (level_now == 16) {
			score_Goal = 5;
		}
		if (level_now == 17) {
			score_Goal = 44;
		}
		if (level_now == 18) {
			score_Goal = 23;
		}
		if (level_now == 19) {
			score_Goal = 36;
		}
		if (level_now == 20) {
			score_Goal = 7;
		}
		if (level_now == 21) {
			score_Goal = 18;
		}
		if (level_now == 22) {
			score_Goal = 1;
		}
		if (level_now == 23) {
			score_Goal = 2;
		}
		if (level_now == 24) {
			score_Goal = 1;
		}
		if (level_now == 25) {
			score_Goal = 2;
		}
		if (level_now == 26) {
			score_Goal = 38;
		}
		if (level_now == 27) {
			score_Goal = 8;
		}
		if (level_now == 28) {
			score_Goal = 19;
		}
		if (level_now == 29) {
			score_Goal = 20;
		}
		if (level_now == 30) {
			score_Goal = 56;
		}
		if (level_now == 31) {
			score_Goal = 10;
		}
		if (level_now == 32) {
			score_Goal = 12;
		}
		if (level_now == 33) {
			score_Goal = 16;
		}
		if (level_now == 34) {
			score_Goal = 18;
		}
		if (level_now == 35) {
			score_Goal = 9;
		}
		if (level_now == 36) {
			score_Goal = 3;
		}
		if (level_now == 37) {
			score_Goal = 6;
		}
		if (level_now == 38) {
			score_Goal = 9;
		}
		if (level_now == 39) {
			score_Goal = 12;
		}
		if (level_now == 40) {
			score_Goal = 3;
		}
		if (level_now == 41) {
			score_Goal = 3;
		}
		if (level_now == 42) {
			score_Goal = 6;
		}
		if (level_now == 43) {
			score_Goal = 3;
		}
		if (level_now == 44) {
			score_Goal = 6;
		}
		if (level_now == 45) {
			score_Goal = 18;
		}
		if (level_now == 46) {
			score_Goal = 24;
		}
		if (level_now == 47) {
			score_Goal = 36;
		}
		if (level_now == 48) {
			score_Goal = 18;
		}
		if (level_now == 49) {
			score_Goal = 36;
		}
		if (level_now == 50) {
			score_Goal = 54;
		}
		if (level_now == 51) {
			score_Goal = 3;
		}
		if (level_now == 52) {
			score_Goal = 6;
		}
		if (level_now == 53) {
			score_Goal = 6;
		}
		if (level_now == 54) {
			score_Goal = 12;
		}
		if (level_now == 55) {
			score_Goal = 12;
		}
		if (level_now == 56) {
			score_Goal = 9;
		}
		if (level_now == 57) {
			score_Goal = 3;
		}
		if (level_now == 58) {
			score_Goal = 6;
		}
		if (level_now == 59) {
			score_Goal = 9;
		}
		if (level_now == 60) {
			score_Goal = 12;
		}
		if (level_now == 61) {
			score_Goal = 3;
		}
		if (level_now == 62) {
			score_Goal = 3;
		}
		if (level_now == 63) {
			score_Goal = 6;
		}
		if (level_now == 64) {
			score_Goal = 6;
		}
		if (level_now == 65) {
			score_Goal = 9;
		}
		if (level_now == 66) {
			score_Goal = 6;
		}
		if (level_now == 67) {
			score_Goal = 9;
		}
		if (level_now == 68) {
			score_Goal = 3;
		}
		if (level_now == 69) {
			score_Goal = 6;
		}
		if (level_now == 70) {
			score_Goal = 3;
		}
		if (level_now == 71) {
			score_Goal = 6;
		}
		if (level_now == 72) {
			score_Goal = 9;
		}
		if (level_now == 73) {
			score_Goal = 12;
		}
		if (level_now == 74) {
			score_Goal = 15;
		}
		if (level_now == 75) {
			score_Goal = 6;
		}
		if (level_now == 76) {
			score_Goal = 6;
		}
		if (level_now == 77) {
			score_Goal = 12;
		}
		if (level_now == 78) {
			score_Goal = 15;
		}
		if (level_now == 79) {
			score_Goal = 6;
		}
		if (level_now == 80) {
			score_Goal = 6;
		}
		if (level_now == 81) {
			score_Goal = 24;
		}
		if (level_now == 82) {
			score_Goal = 30;
		}
		if (level_now == 83) {
			score_Goal = 48;
		}
		if (level_now == 84) {
			score_Goal = 12;
		}
		if (level_now == 85) {
			score_Goal = 32;
		}
		if (level_now == 86) {
			score_Goal = 12;
		}
		if (level_now == 87) {
			score_Goal = 40;
		}
		if (level_now == 88) {
			score_Goal = 6;
		}
		if (level_now == 89) {
			score_Goal = 12;
		}
		if (level_now == 90) {
			score_Goal = 18;
		}
		if (level_now == 91) {
			score_Goal = 30;
		}
		if (level_now == 92) {
			score_Goal = 8;
		}
		if (level_now == 93) {
			score_Goal = 5;
		}
		if (level_now == 94) {
			score_Goal = 44;
		}
		if (level_now == 95) {
			score_Goal = 32;
		}
		if (level_now == 96) {
			score_Goal = 61;
		}
		if (level_now == 97) {
			score_Goal = 24;
		}
		if (level_now == 98) {
			score_Goal = 13;
		}
		if (level_now == 99) {
			score_Goal = 4;
		}
		if (level_now == 100) {
			score_Goal = 8;
		}
		if (level_now == 101) {
			score_Goal = 13;
		}
		if (level_now == 102) {
			score_Goal = 14;
		}
		if (level_now == 103) {
			score_Goal = 44;
		}
		if (level_now == 104) {
			score_Goal = 62;
		}
		if (level_now == 105) {
			score_Goal = 46;
		}
		if (level_now == 106) {
			score_Goal = 18;
		}
		if (level_now == 107) {
			score_Goal = 24;
		}
		if (level_now == 108) {
			score_Goal = 24;
		}
		if (level_now == 109) {
			score_Goal = 6;
		}
		if (level_now == 110) {
			score_Goal = 45;
		}
		if (level_now == 111) {
			score_Goal = 10;
		}
		if (level_now == 112) {
			score_Goal = 12;
		}
		if (level_now == 113) {
			score_Goal = 16;
		}
		if (level_now == 114) {
			score_Goal = 18;
		}
		if (level_now == 115) {
			score_Goal = 9;
		}
	}
}
