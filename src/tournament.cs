/*
 * Drives the tournament lobby scene. On Start it reads the saved tournament count, round index and
 * elimination flag from PlayerPrefs, and writes the career stats text. It then picks a random
 * opponent, saves the name, and shows the panel that fits the saved state. Rounds run from index 1
 * (round of 32) to 5 (final), and 6 means the player is champion. new_tournament resets the round
 * state, bumps the count and reloads the scene so that Start runs again; gomatch and GoBack switch
 * scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class tournament : MonoBehaviour {

	/// <summary>
	/// Number of tournaments started; 0 means none yet and shows the welcome panel.
	/// </summary>
	public int _tour; 
	/// <summary>
	/// Current round, 1 for the round of 32 through 5 for the final, 6 after the final is won, and
	/// 0 before any tournament.
	/// </summary>
	public int _index; 
	/// <summary>
	/// 1 once the player has been knocked out of the current tournament, otherwise 0.
	/// </summary>
	public int _elim; 
	/// <summary>
	/// Opponent names set in the Inspector; the array must not be empty, or the index taken in
	/// set_com_name falls outside it.
	/// </summary>
	public string[] com_name; 

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with all three
		// values at 0.
		_tour = PlayerPrefs.GetInt ("tour");
		_index = PlayerPrefs.GetInt ("index");
		_elim = PlayerPrefs.GetInt ("elim");

		set_tour_static_text ();
		// Must run before set_tour_index, whose round texts read the com_name key saved here.
		set_com_name ();
		set_tour_index ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	void set_com_name() {
		// Random.Range with int arguments excludes the upper bound, so any element can be picked;
		// for example, Length 3 gives 0, 1 or 2.
		string opponent = string.Empty + com_name [Random.Range (0, com_name.Length)];
		GameObject.Find ("com_name").GetComponent<Text> ().text = opponent;
		PlayerPrefs.SetString ("com_name", opponent);
	}
	public void new_tournament (){
		// Starts at round 1 with no elimination; the reload below makes Start re-read these saved
		// values and draw a new opponent.
		_index = 1; 
		_tour++;
		_elim = 0;
		PlayerPrefs.SetInt ("tour",_tour);
		PlayerPrefs.SetInt ("elim",_elim);
		PlayerPrefs.SetInt ("index",_index);
		Application.LoadLevel(Application.loadedLevelName);
	}

	void set_tour_static_text() {
		// Reads directly from PlayerPrefs, including the champion, runner, match, win, draw and
		// lost keys that this class never writes.
		GameObject.Find ("tour_static_txt").GetComponent<Text> ().text = "tournament: " + PlayerPrefs.GetInt ("tour")
		+ "\nwinner: " + PlayerPrefs.GetInt ("champion")
		+ "\nrunner up: " + PlayerPrefs.GetInt ("runner")
		+ "\n\nmatchs: " + PlayerPrefs.GetInt ("match")
		+ "\nwin: " + PlayerPrefs.GetInt ("win")
		+ "\ndraw: " + PlayerPrefs.GetInt ("draw")
		+ "\nlost: " + PlayerPrefs.GetInt ("lost");
	}

	/// <summary>
	/// Panels are shown by setting their scale to 1 and hidden with scale 0. The checks below are
	/// independent ifs, so more than one panel can be shown.
	/// </summary>
	void set_tour_index() {
		// start new tournament
		if (_tour == 0 || _index == 0) {
			GameObject.Find("welcome_panel").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find("welcome").transform.localScale = new Vector3(1f,1f,1f);
		}
		// elimed
		if (_elim == 1) {
			// A knockout in rounds 1 to 4 shows the eliminated message, while losing at index 5,
			// the final, shows runner-up instead.
			if (_index <= 4) {
				GameObject.Find("welcome_panel").transform.localScale = new Vector3(1f,1f,1f);
				GameObject.Find("elimed").transform.localScale = new Vector3(1f,1f,1f);
			}
			if (_index == 5) {
				GameObject.Find("welcome_panel").transform.localScale = new Vector3(1f,1f,1f);
				GameObject.Find("runner").transform.localScale = new Vector3(1f,1f,1f);
			}
		}
	
		// match info
		if (_elim == 0 && _tour > 0) {
			// Reached only while still in a started tournament; for index 6 this round panel is
			// hidden again below.
			GameObject.Find("round_panel").transform.localScale = new Vector3(1f,1f,1f);
			if (_index == 1) {
				GameObject.Find ("round_text").GetComponent<Text> ().text = "round of 32";
				GameObject.Find ("gioithieu_txt").GetComponent<Text> ().text = "Your first opponent is " + PlayerPrefs.GetString ("com_name")
				+ "\n\nThe first match is always very important." 
				+ "\n\nA win will be a good start to the tournament";
			}
			if (_index == 2) {
				GameObject.Find ("round_text").GetComponent<Text> ().text = "round of 16";
				GameObject.Find ("gioithieu_txt").GetComponent<Text> ().text = "good job. The first win was fantastic"
				+ "\n\nYour next opponent is " + PlayerPrefs.GetString ("com_name")
				+ "\n\nWin to go to the quarter-finals";
			}
			if (_index == 3) {
				GameObject.Find ("round_text").GetComponent<Text> ().text = "quarter final";
				GameObject.Find ("gioithieu_txt").GetComponent<Text> ().text = "You are playing very well"
				+ "\n\n" 
				+ "Your next opponent is " + PlayerPrefs.GetString ("com_name")
				+ "\n\nWin to go to the Semi-final";
			}
			if (_index == 4) {
				GameObject.Find ("round_text").GetComponent<Text> ().text = "semi final";
				GameObject.Find ("gioithieu_txt").GetComponent<Text> ().text = "great. You were in the semi-finals"
				+ "\n\nAnother victory, you will be in the final game"
				+ "\n\nGood luck";
			}
			if (_index == 5) {
				GameObject.Find ("round_text").GetComponent<Text> ().text = "final";
				GameObject.Find ("gioithieu_txt").GetComponent<Text> ().text = "So excited You were in the finals"
				+ "\n\nYou were very close to the championship"
				+ "\n\nAnother victory, the championship is yours";
			}
			// Index 6 means the final was won: the champion view and reward button replace the
			// round panel and the tournament button.
			if (_index == 6){
				GameObject.Find("welcome_panel").transform.localScale = new Vector3(1f,1f,1f);
				GameObject.Find("round_panel").transform.localScale = new Vector3(0f,0f,0f);
				GameObject.Find("champion").transform.localScale = new Vector3(1f,1f,1f);
				GameObject.Find("reward_bt").transform.localScale = new Vector3(1f,1f,1f);
				GameObject.Find("tour_bt").transform.localScale = new Vector3(0f,0f,0f);
			}
		}
	}

	public void gomatch () {
		// Scene names passed to LoadLevel must match scenes included in the build.
		Application.LoadLevel ("playai");
	}

	public void GoBack(){
		Application.LoadLevel ("newhome");
	}
}
