/*
 * Runs the upgrade shop. Start loads the saved coin total and upgrade values from PlayerPrefs, and
 * hidden_control colors each owned level's marker and removes buy buttons that are maxed. Each
 * buy_ method checks the price against your_coin, writes the new values to PlayerPrefs and reloads
 * the scene, so Start re-reads everything and the markers refresh.
 */
using UnityEngine;



public class buycontroll : MonoBehaviour {
	/// <summary>
	/// Re-read from sumcoin every Update, so purchases compare against the saved total.
	/// </summary>
	public int your_coin;
	private int time_add;
	private int ten_add;
	private int speed_add;
	private int rain;



	// Use this for initialization
	void Start () {
		your_coin = PlayerPrefs.GetInt ("sumcoin");
		time_add = PlayerPrefs.GetInt ("timeadd");//thời gian
		ten_add = PlayerPrefs.GetInt ("tenadd");//bắn xa
		speed_add = PlayerPrefs.GetInt ("speedadd");//mũi tên tăng tốc

		// Not a counter: buy_rain stores 5 and hidden_control checks for exactly 5.
		rain = PlayerPrefs.GetInt ("accelerate");//mua đạn mưa
		theme = PlayerPrefs.GetInt ("theme");
		// Likewise stored as 6 by buy_acce and matched exactly in hidden_control.
		acce = PlayerPrefs.GetInt ("accetime");
		hidden_control ();

	}
	/// <summary>
	/// Declared after Start but still filled there; field order does not matter in C#.
	/// </summary>
	private int theme;
	private int acce;
	// Update is called once per frame
	void Update () {
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel ("newhome");
		}
		your_coin = PlayerPrefs.GetInt ("sumcoin");
	}
	public void back_arcade(){
		Application.LoadLevel ("arcade");
	}
	//các nút bấm mua///////////////////////////////////////////
	public void buy_arrow(){
		// Example: 120 coins and tenadd 30 become 70 coins and tenadd 40; after the reload a5 is
		// colored.
		if (your_coin >= 50) {
			your_coin -=50;
			ten_add +=10;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			PlayerPrefs.SetInt ("tenadd", ten_add);
			// Reloading reruns Start, which is how hidden_control sees the new values; nothing
			// here caps tenadd, only removing buy_ten stops further buys.
			Application.LoadLevel (Application.loadedLevel);
		}
	}
	public void buy_time(){
		if (your_coin >= 50) {
			your_coin -=50;
			time_add +=10;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			PlayerPrefs.SetInt ("timeadd", time_add);
			Application.LoadLevel (Application.loadedLevel);
		}
	}
	public void buy_speed(){
		if (your_coin >= 200) {
			your_coin -=200;
			// Four buys of 200 reach 2000, where hidden_control removes buy_speed.
			speed_add +=500;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			PlayerPrefs.SetInt ("speedadd", speed_add);
			Application.LoadLevel (Application.loadedLevel);
		}
	}

	public void buy_rain(){
		if (your_coin >= 250) {
			your_coin -=250;
			// One-time purchase: sets 5 rather than adding, and buy_rain is removed once 5 is
			// saved.
			PlayerPrefs.SetInt ("accelerate", 5);
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			Application.LoadLevel (Application.loadedLevel);
		}
	}
	public void buy_acce(){
		if (your_coin >= 50) {
			your_coin -=50;
			PlayerPrefs.SetInt ("accetime", 6);
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			Application.LoadLevel (Application.loadedLevel);
		}
	}
	public void buy_theme(){
		if (your_coin >= 40) {
			your_coin -=40;
			// Grows by one per purchase with no limit in this script.
			theme ++;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			PlayerPrefs.SetInt ("theme", theme);
			Application.LoadLevel (Application.loadedLevel);
		}
	}







	public void go_challen(){
		Application.LoadLevel ("selectlevel");
	}
	/// <summary>
	/// Checks are cumulative, not exclusive: ten_add 30 passes the 10, 20 and 30 tests and colors
	/// a2, a3 and a4. Each GameObject.Find must locate an active object with that name before
	/// GetComponent can be used on it.
	/// </summary>
	public void hidden_control (){
		if (ten_add >= 10) {
			GameObject.Find ("a2").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}		
		if (ten_add >= 20) {
			GameObject.Find ("a3").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (ten_add >= 30) {
			GameObject.Find ("a4").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (ten_add >= 40) {
			GameObject.Find ("a5").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (ten_add >= 50) {
			GameObject.Find ("a6").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (ten_add >= 60) {
			GameObject.Find ("a7").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}		
		if (ten_add >= 70) {
			GameObject.Find ("a8").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (ten_add >= 80) {
			GameObject.Find ("a9").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
			// Eight buys of 10 reach 80; buy_ten is then removed so tenadd stops growing through
			// this screen.
			Destroy (GameObject.Find ("buy_ten"));
		}


		if (time_add >= 10) {
			GameObject.Find ("t2").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}		
		if (time_add >= 20) {
			GameObject.Find ("t3").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (time_add >= 30) {
			GameObject.Find ("t4").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (time_add >= 40) {
			GameObject.Find ("t5").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (time_add >= 50) {
			GameObject.Find ("t6").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (time_add >= 60) {
			GameObject.Find ("t7").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}		
		if (time_add >= 70) {
			GameObject.Find ("t8").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (time_add >= 80) {
			GameObject.Find ("t9").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
			// Same cap for time: at 80 the buy_time button is removed.
			Destroy (GameObject.Find ("buy_time"));
		}


		if (speed_add >= 500) {
			GameObject.Find ("s2").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}		
		if (speed_add >= 1000) {
			GameObject.Find ("s3").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (speed_add >= 1500) {
			GameObject.Find ("s4").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
		}
		if (speed_add >= 2000) {
			GameObject.Find ("s5").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);
			Destroy (GameObject.Find ("buy_speed"));
		}
		// Only exactly 5 counts, matching what buy_rain saves.
		if (rain == 5) {
			GameObject.Find ("r2").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);					
			Destroy (GameObject.Find ("buy_rain"));
		}
		if (acce == 6) {
			GameObject.Find ("c2").GetComponent<UnityEngine.UI.Button>().image.color = new Color32(216, 81, 81 , 255);					
			Destroy (GameObject.Find ("buy_acce"));
		}
	}
}
