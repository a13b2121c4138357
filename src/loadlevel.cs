/*
 * Holds handlers for scene navigation. Each method either loads a named scene through
 * Application.LoadLevel or opens a store page with Application.OpenURL.
 */
using UnityEngine;

public class loadlevel : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void load_level(){
		// Time.timeScale is global and is not reset by a scene load, so a slowed or paused value
		// would otherwise carry into the reloaded scene.
		Time.timeScale=1;
		Application.LoadLevel(Application.loadedLevelName);
	}
	public void loadtour(){
		Application.LoadLevel("tournament");
	}

	public void back_home(){
		Application.LoadLevel("newhome");
	}
	public void load_arcade(){
		Time.timeScale=1;
		Application.LoadLevel("arcade");
	}
	public void load_achi(){
		Application.LoadLevel("achievement");
	}
	public void load_shop(){
		Application.LoadLevel("newshop");
	}
	public void load_fruit(){
		// The "gonew" flag is stored before the store page opens.
		PlayerPrefs.SetInt("gonew",1);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bombshoot");
	}
	public void load_cad(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.flyingbird");
	}
	public void load_frog(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.balloonshooter");
	}
	public void load_select(){
		Application.LoadLevel("selectlevel");
	}
}
