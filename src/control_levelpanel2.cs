/*
 * Runs the end of a medal-scored level. Start reads the saved level from levelnow2, and set_goal
 * sets and labels the bronze, silver and gold thresholds. Update animates each medal as the score
 * reaches it. It ends the round when the timer or the arrows run out or the score reaches gold,
 * then schedules set_hien, which shows the panel and saves the best medal, and set_complete, which
 * raises the unlocked level in levelfull2. One temp flag lets only one end sound play, and the
 * static sessionCount spaces out interstitial ads across loads.
 */
using UnityEngine;
using UnityEngine.UI;
public class control_levelpanel2 : MonoBehaviour
{
	public int score_Goal; // total score for level end
	/// <summary>
	/// score_Goal, score_Silver and score_Gold are the bronze, silver and gold thresholds; every
	/// set_goal row keeps them strictly rising, so reaching gold implies the other two.
	/// </summary>
	public int score_Silver;
	public int score_Gold;
	//desctiption
	public string thongbao;
	// level of current play
	public int level_now;
	public int CompletionRecorded; // for counting one time show
	public int level_full_tem; // record for the highest level played

	// for count sound effect
	public int temp;
	public int temp2;

	public AudioClip CompleteClip, SuccessClip, au_fail; // keep audio clips

	private AudioSource au;
	private AdmobMIRETRA_Interstitial interstitialAd;
	private AdmobMIRETRA bannerAd;
	/// <summary>
	/// Shared by all loads in a run: Awake adds one per load and Update resets it to 0 after an
	/// interstitial.
	/// </summary>
	static int sessionCount = 1;
	void Awake ()
	{
		// temp stays 0 until an end sound plays; after that, 1 blocks au_fail, SuccessClip and
		// CompleteClip alike, so only the first one plays.
		temp = 0;
		sessionCount++;
	}

	/// <summary>
	/// Called every frame from Update, so each reached medal's "quay" trigger is set again on every
	/// frame while the score stays at or above it.
	/// </summary>
	void medals_status ()
	{
		if (score.returnscore () >= score_Goal) {
			GameObject.Find ("bronze_status").GetComponent<Animator> ().SetTrigger ("quay");
		}

		if (score.returnscore () >= score_Silver) {
			GameObject.Find ("silver_status").GetComponent<Animator> ().SetTrigger ("quay");
		}

		if (score.returnscore () >= score_Gold) {
			GameObject.Find ("gold_status").GetComponent<Animator> ().SetTrigger ("quay");
		}
	}

	/// <summary>
	/// Shows each medal earned and saves the best one under "medal" plus the level number as 1, 2
	/// or 3, only ever raising it. Example: with 2 stored, a bronze-only score leaves 2, while a
	/// gold score writes 3.
	/// </summary>
	void medals_result ()
	{
		if (score.returnscore () >= score_Goal) {
			GameObject.Find ("bronze_result").GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
			// Bronze writes 1 only when no medal is stored, since GetInt returns 0 for a missing
			// key.
			if (PlayerPrefs.GetInt ("medal" + level_now) == 0) {
				PlayerPrefs.SetInt ("medal" + level_now, 1);
			}
		}

		if (score.returnscore () >= score_Silver) {
			GameObject.Find ("silver_result").GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
			if (PlayerPrefs.GetInt ("medal" + level_now) < 2) {
				PlayerPrefs.SetInt ("medal" + level_now, 2);
			}
		}

		if (score.returnscore () >= score_Gold) {
			GameObject.Find ("gold_result").GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
			if (PlayerPrefs.GetInt ("medal" + level_now) < 3) {
				PlayerPrefs.SetInt ("medal" + level_now, 3);
			}
		}

	}

	void Start ()
	{
		bannerAd = GameObject.Find ("AdmobMIRETRA").GetComponent<AdmobMIRETRA> ();
		bannerAd.hideBanner ();
		interstitialAd = GameObject.Find ("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial> ();
		temp = 0;
		temp2 = 0;
		// A missing levelnow2 key reads as 0, which set_goal handles like level 1 through its <= 1
		// check.
		level_now = PlayerPrefs.GetInt ("levelnow2"); // take current level
		level_full_tem = level_now;
		thongbao = string.Empty;
		this.gameObject.transform.localScale = Vector3.zero;

		set_goal (); // set target for each level

		// keep main Audio source
		au = GetComponent<AudioSource> ();
	}
	
	/// <summary>
	/// Saves the next level under levelnow2 and reloads this scene; 46 is past the 45 levels
	/// set_goal knows, so it returns to select2 instead. Example: after failing level 3 with
	/// levelfull2 at 3, level_full_tem stays 3 and the same level is saved.
	/// </summary>
	public void load_next_level ()
	{
		if (level_full_tem < PlayerPrefs.GetInt ("levelfull2")) {
			level_full_tem = level_now + 1;
		}
		PlayerPrefs.SetInt ("levelnow2", level_full_tem);
		if (level_full_tem != 46) {
			Application.LoadLevel (Application.loadedLevelName);
		} else {
			Application.LoadLevel ("select2");// load the last level again
		}
	}

	void Update ()
	{
		medals_status ();
		// check for end game
		if (timer.IsTimeUp () || ArrowCounter.HasNoArrows ()) {

			// This block repeats every frame while the round is over, rescheduling set_hien and
			// set_complete; CompletionRecorded and temp limit saves and sounds to one time.
			Invoke ("set_hien", 0.3f);
			if (GameObject.Find ("Bow")) {
				GameObject.Find ("Bow").SetActive (false);
			}
			GameObject.Find ("ScorePanel").transform.localScale = Vector3.zero;

			if (level_now < PlayerPrefs.GetInt ("levelfull2")) { // load next level is true
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1, 1, 1);
			}

			// Below bronze the round fails and set_complete is never scheduled, so levelfull2
			// doesn't rise.
			if (score.returnscore () < score_Goal) {
				GameObject.Find ("fail_noti").transform.localScale = new Vector3 (1, 1, 1);
				if (temp == 0) {
					au.PlayOneShot (au_fail, 1f);
					temp = 1;
				}
			}
			if (score.returnscore () >= score_Goal) {
				if (level_now < PlayerPrefs.GetInt ("levelfull2")) { // load next level is true
					GameObject.Find ("next_bt").transform.localScale = new Vector3 (1, 1, 1);
				}

				Invoke ("set_complete", 0.5f);

				// SuccessClip is skipped at gold, because the gold branch below plays CompleteClip
				// in the same frame.
				if (temp == 0 && score.returnscore () < score_Gold) {
					au.PlayOneShot (SuccessClip, 1f);
					temp = 1;
				}
			}
			
		}
		// Reaching gold ends the round at once, even with time and arrows left, and runs the same
		// closing steps as above.
		if (score.returnscore () >= score_Gold) {// complete

			Invoke ("set_hien", 0.3f);
			if (GameObject.Find ("Bow")) {
				GameObject.Find ("Bow").SetActive (false);
			}
			// Once result is inactive, GameObject.Find no longer returns it, so this guard skips
			// it on later frames.
			if (GameObject.Find ("result")) {
				GameObject.Find ("result").SetActive (false);
			}
			if (level_now < PlayerPrefs.GetInt ("levelfull2")) { // load next level is true
				GameObject.Find ("next_bt").transform.localScale = new Vector3 (1, 1, 1);
			}
			Invoke ("set_complete", 0.5f);
			if (temp == 0) {
				au.PlayOneShot (CompleteClip, 1f);
				temp = 1;
			}
		}


		// The banner shows on every end state. The interstitial also shows on every fourth load,
		// counted by sessionCount.
		if (timer.IsTimeUp () || ArrowCounter.HasNoArrows () || score.returnscore () >= score_Gold) {
			bannerAd.showBanner ();
			// Example: sessionCount starts at 1, so the first three loads make it 2, 3 and 4, and
			// the first interstitial comes on the third load; after the reset to 0 the next one
			// needs four loads.
			if (sessionCount >= 4) {
				interstitialAd.showInterstitial ();
				sessionCount = 0;
			}
		}
	}

	void showInter ()
	{
		interstitialAd.showInterstitial ();
	}

	/// <summary>
	/// Has no failure check of its own, because Update schedules it only when the score is at least
	/// score_Goal. It records level_now + 1 once per load and raises levelfull2 only if that value
	/// is higher.
	/// </summary>
	public void set_complete ()
	{
		GameObject.Find ("complete_noti").transform.localScale = new Vector3 (1, 1, 1);
		if (CompletionRecorded == 0) {
			level_full_tem = level_now; // for save
			level_full_tem++;
			CompletionRecorded = 1;
		}
		if (level_full_tem > PlayerPrefs.GetInt ("levelfull2")) {
			PlayerPrefs.SetInt ("levelfull2", level_full_tem);
		}
	}

	/// <summary>
	/// Adds 3 to 9 random coins to the saved sumcoin total (the int Random.Range excludes 10) and
	/// shows the bonus and the new total.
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
	/// Shows the result panel with the score, then medals_result reveals and saves the medals;
	/// repeated calls give the same result.
	/// </summary>
	public void set_hien ()
	{
		this.gameObject.transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("Score_Text").GetComponent<Text> ().text = "" + score.returnscore ();

		medals_result ();
	
	}

	/// <summary>
	/// Called from every set_goal branch, so the labels always match the thresholds just set.
	/// </summary>
	void set_textgoal ()
	{
		GameObject.Find ("txt_bronze").GetComponent<Text> ().text = "" + score_Goal;
		GameObject.Find ("txt_bronze0").GetComponent<Text> ().text = "" + score_Goal + " score";
		GameObject.Find ("txt_silver").GetComponent<Text> ().text = "" + score_Silver;
		GameObject.Find ("txt_silver0").GetComponent<Text> ().text = "" + score_Silver + " score";
		GameObject.Find ("txt_gold").GetComponent<Text> ().text = "" + score_Gold;
		GameObject.Find ("txt_gold0").GetComponent<Text> ().text = "" + score_Gold + " score";
	}

	public void gomenu ()
	{
		Application.LoadLevel ("select2");
	}
	
	/// <summary>
	/// Replays by reloading the running scene; Start then reads the unchanged levelnow2 again.
	/// </summary>
	public void goreplay ()
	{
		Application.LoadLevel (Application.loadedLevelName);
	}

	/// <summary>
	/// Maps levels to bronze, silver and gold thresholds. level_now &lt;= 1 also covers 0 and
	/// negatives, while a level above 45 matches nothing and leaves the thresholds and their labels
	/// untouched here.
	/// </summary>
	public void set_goal ()
	{ // set score for each level
		if (level_now <= 1) {
			score_Goal = 4;
			score_Silver = 5;
			score_Gold = 6;	
			set_textgoal (); 
		}
		if (level_now == 2) {
			score_Goal = 8;
			score_Silver = 10;
			score_Gold = 12;	
			set_textgoal (); 
		}
		if (level_now == 3) {
			score_Goal = 14;
			score_Silver = 16;
			score_Gold = 18;	
			set_textgoal (); 
		}
		if (level_now == 4) {
			score_Goal = 20;
			score_Silver = 22;
			score_Gold = 24;	
			set_textgoal (); 
		}
		if (level_now == 5) {
			score_Goal = 30;
			score_Silver = 35;
			score_Gold = 40;	
			set_textgoal (); 
		}
		if (level_now == 6) {
			score_Goal = 14;
			score_Silver = 16;
			score_Gold = 18;	
			set_textgoal (); 
		}
		if (level_now == 7) {
			score_Goal = 22;
			score_Silver = 23;
			score_Gold = 24;	
			set_textgoal (); 
		}
		if (level_now == 8) {
			score_Goal = 34;
			score_Silver = 35;
			score_Gold = 36;	
			set_textgoal (); 
		}
		if (level_now == 9) {
			score_Goal = 32;
			score_Silver = 34;
			score_Gold = 36;	
			set_textgoal (); 
		}
		if (level_now == 10) {
			score_Goal = 35;
			score_Silver = 40;
			score_Gold = 45;	
			set_textgoal (); 
		}
		if (level_now == 11) {
			score_Goal = 22;
			score_Silver = 23;
			score_Gold = 24;	
			set_textgoal (); 
		}
		if (level_now == 12) {
			score_Goal = 26;
			score_Silver = 28;
			score_Gold = 30;	
			set_textgoal (); 
		}
		if (level_now == 13) {
			score_Goal = 44;
			score_Silver = 46;
			score_Gold = 48;	
			set_textgoal (); 
		}
		if (level_now == 14) {
			score_Goal = 32;
			score_Silver = 34;
			score_Gold = 36;	
			set_textgoal (); 
		}
		if (level_now == 15) {
			score_Goal = 40;
			score_Silver = 45;
			score_Gold = 50;	
			set_textgoal (); 
		}
		if (level_now == 16) {
			score_Goal = 41;
			score_Silver = 43;
			score_Gold = 45;	
			set_textgoal (); 
		}
		if (level_now == 17) {
			score_Goal = 58;
			score_Silver = 59;
			score_Gold = 60;	
			set_textgoal (); 
		}
		if (level_now == 18) {
			score_Goal = 23;
			score_Silver = 25;
			score_Gold = 27;	
			set_textgoal (); 
		}
		if (level_now == 19) {
			score_Goal = 38;
			score_Silver = 40;
			score_Gold = 42;	
			set_textgoal (); 
		}
		if (level_now == 20) {
			score_Goal = 45;
			score_Silver = 50;
			score_Gold = 55;	
			set_textgoal (); 
		}
		if (level_now == 21) {
			score_Goal = 50;
			score_Silver = 52;
			score_Gold = 54;	
			set_textgoal (); 
		}
		if (level_now == 22) {
			score_Goal = 41;
			score_Silver = 43;
			score_Gold = 45;	
			set_textgoal (); 
		}
		if (level_now == 23) {
			score_Goal = 4;
			score_Silver = 5;
			score_Gold = 6;	
			set_textgoal (); 
		}
		if (level_now == 24) {
			score_Goal = 4;
			score_Silver = 5;
			score_Gold = 6;	
			set_textgoal (); 
		}
		if (level_now == 25) {
			score_Goal = 50;
			score_Silver = 55;
			score_Gold = 60;	
			set_textgoal (); 
		}
		if (level_now == 26) {
			score_Goal = 4;
			score_Silver = 5;
			score_Gold = 6;	
			set_textgoal (); 
		}
		if (level_now == 27) {
			score_Goal = 10;
			score_Silver = 11;
			score_Gold = 12;	
			set_textgoal (); 
		}
		if (level_now == 28) {
			score_Goal = 10;
			score_Silver = 11;
			score_Gold = 12;	
			set_textgoal (); 
		}
		if (level_now == 29) {
			score_Goal = 10;
			score_Silver = 11;
			score_Gold = 12;	
			set_textgoal (); 
		}
		if (level_now == 30) {
			score_Goal = 60;
			score_Silver = 65;
			score_Gold = 70;	
			set_textgoal (); 
		}
		if (level_now == 31) {
			score_Goal = 10;
			score_Silver = 11;
			score_Gold = 12;	
			set_textgoal (); 
		}
		if (level_now == 32) {
			score_Goal = 14;
			score_Silver = 16;
			score_Gold = 18;	
			set_textgoal (); 
		}
		if (level_now == 33) {
			score_Goal = 14;
			score_Silver = 16;
			score_Gold = 18;	
			set_textgoal (); 
		}
		if (level_now == 34) {
			score_Goal = 14;
			score_Silver = 16;
			score_Gold = 18;	
			set_textgoal (); 
		}
		if (level_now == 35) {
			score_Goal = 65;
			score_Silver = 70;
			score_Gold = 75;	
			set_textgoal (); 
		}
		if (level_now == 36) {
			score_Goal = 32;
			score_Silver = 33;
			score_Gold = 34;	
			set_textgoal (); 
		}
		if (level_now == 37) {
			score_Goal = 39;
			score_Silver = 40;
			score_Gold = 41;	
			set_textgoal (); 
		}
		if (level_now == 38) {
			score_Goal = 37;
			score_Silver = 38;
			score_Gold = 39;	
			set_textgoal (); 
		}
		if (level_now == 39) {
			score_Goal = 37;
			score_Silver = 38;
			score_Gold = 39;	
			set_textgoal (); 
		}
		if (level_now == 40) {
			score_Goal = 70;
			score_Silver = 75;
			score_Gold = 80;	
			set_textgoal (); 
		}
		if (level_now == 41) {
			score_Goal = 41;
			score_Silver = 42;
			score_Gold = 43;	
			set_textgoal (); 
		}
		if (level_now == 42) {
			score_Goal = 48;
			score_Silver = 49;
			score_Gold = 50;	
			set_textgoal (); 
		}
		if (level_now == 43) {
			score_Goal = 40;
			score_Silver = 41;
			score_Gold = 42;	
			set_textgoal (); 
		}
		if (level_now == 44) {
			score_Goal = 61;
			score_Silver = 62;
			score_Gold = 63;	
			set_textgoal (); 
		}
		if (level_now == 45) {
			score_Goal = 75;
			score_Silver = 80;
			score_Gold = 85;	
			set_textgoal (); 
		}
	}
}
