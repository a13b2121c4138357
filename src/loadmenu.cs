/*
 * Drives the main menu. At Start it restores the saved Christmas, weather and mute choices from
 * PlayerPrefs onto paired on/off objects, spawns the background music object once per run, and
 * hides the new-game panel after the first visit or once its offer was taken. Handlers load
 * scenes, open external pages, or swap two objects by scaling one to 1 and the other to 0. Toggle
 * handlers write the same keys Start reads, so a choice returns on the next visit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loadmenu : MonoBehaviour
{
    /// <summary>
    /// Static, so it keeps counting across reloads of this scene for the whole run; Start
    /// increments it, so it is 1 on the first visit and 2 or more after.
    /// </summary>
    public static int SceneVisits;
    /// <summary>
    /// Static guard for the music object: 0 until the first Start spawns nhacnen, then 1 for the
    /// rest of the run, so returning to the menu does not create a second copy while nhacnen keeps
    /// itself alive across scene loads.
    /// </summary>
    public static int MusicSpawned;
	public GameObject nhacnen;
	private int xmas;

	void Start () 
	{
        // Both settings are read before check_xmas and checkweather run, since those methods act
        // on the fields rather than on PlayerPrefs.
        xmas = PlayerPrefs.GetInt("xmas");
        _weather = PlayerPrefs.GetInt("off_weather");
		check_xmas ();
		checkweather ();
		 
		if(MusicSpawned==0)
		{
			Instantiate(nhacnen,new Vector3(0, 0,0), Quaternion.identity);
			MusicSpawned=1;
		}
		
		SceneVisits++;
		// The panel is removed when its offer was already followed (gonew set by go_newgame or
		// load_fruit) or on any visit after the first, e.g. SceneVisits is 2 on returning from
		// another scene.
		if(PlayerPrefs.GetInt ("gonew")==1||SceneVisits>1)
		{
			Destroy (GameObject.Find ("new_panel"));
		}
		_mute=PlayerPrefs.GetInt("mute");

		// Resets the time scale in case a pause screen left it at 0 (pausecontrol) or near 0
		// (pausecontrol2) before the scene changed.
		Time.timeScale=1;
		checkmute ();
	}

	public static int _mute=0;



	void Update () 
	{
		// GetKey is true on every frame the key is held, so exit runs on each of those frames,
		// setting the same scales again.
		if (Input.GetKey (KeyCode.Escape)) {
			exit();
		}
	}


	public void loadtour()
	{

		SceneManager.LoadScene ("tournament");
	}

	public void end_newgame()
	{
		Destroy (GameObject.Find ("new_panel"));

	}

	public void go_newgame()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.christmas.bombshoot");
		// Marks the offer as taken so Start destroys the panel on later runs too, not only on this
		// visit.
		PlayerPrefs.SetInt ("gonew", 1);	
		Destroy (GameObject.Find ("new_panel"));
	}

	public void gotoplay()
	{
		Destroy (GameObject.Find ("play_bt"));
		GameObject.Find ("arcade_bt").GetComponent<Animator> ().SetTrigger ("oneasy");
		GameObject.Find ("challenge_bt").GetComponent<Animator> ().SetTrigger ("oneasy");

	}

	public void onextra()
	{
		GameObject.Find ("main").GetComponent<Animator> ().SetTrigger ("onextra");
		GameObject.Find ("extra").GetComponent<Animator> ().SetTrigger ("onextra");

		// The buttons are swapped by scale rather than SetActive, so GameObject.Find can still
		// locate the hidden one when offextra swaps them back.
		GameObject.Find ("ButtonOff").transform.localScale=new Vector3 (1, 1, 1);
		GameObject.Find ("ButtonOn").transform.localScale=new Vector3 (0,0,0);


	}

	public void offextra()
	{
		GameObject.Find ("main").GetComponent<Animator> ().SetTrigger ("offextra");
		GameObject.Find ("extra").GetComponent<Animator> ().SetTrigger ("offextra");
		GameObject.Find ("ButtonOn").transform.localScale=new Vector3 (1, 1, 1);
		GameObject.Find ("ButtonOff").transform.localScale=new Vector3 (0,0,0);

	}

	public void goshop()
	{
		SceneManager.LoadScene ("newshop");
	}

	public void goai()
	{
		SceneManager.LoadScene ("playai");
	}

	public void gonewcha()
	{
		SceneManager.LoadScene ("select2");
	}

	public void goachive()
	{
		SceneManager.LoadScene ("achievement");
	}
	public void gorate()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.birdhunt");
	}
	public void gomore()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Developer");
	}
	public void sharefacebook()
	{
		Application.OpenURL ("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.example.archeryballoonshooting");
	}
	public void sharetwitter()
	{
		Application.OpenURL ("http://twitter.com/home?status=https://play.google.com/store/apps/details?id=com.example.BallonsShooter");
	}

	public void play_arcade()
	{
		SceneManager.LoadScene ("arcade");
	}
	
	
	public void play_challenge()
	{
		SceneManager.LoadScene ("selectlevel");
	}

	/// <summary>
	/// This sets "xmas" to 0 and gotoplay_xmast sets it to 1; check_xmas reads 1 as the on state.
	/// </summary>
	public void gotoplay_normal()
	{
		PlayerPrefs.SetInt ("xmas", 0);
		SceneManager.LoadScene ("gameplay1");
	}

	public void gotoplay_xmast()
	{
		PlayerPrefs.SetInt ("xmas", 1);
		SceneManager.LoadScene ("gameplay1");
	}

	public void load_archery()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.bird.eagle.hunt");
	}

	public void load_bubble()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.christmas.balloonpop");
	}


	public void load_fruit()
	{
		PlayerPrefs.SetInt ("gonew", 1);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.fruitarchery");
	}

	public void load_blast()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.GS");
	}

	public void load_shooter()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.BallonsShooter");
	}


	/// <summary>
	/// Shows the exit confirmation by scaling the home screen and logo to zero; cont reverses all
	/// three scales and quit closes the application.
	/// </summary>
	public void exit()
	{
		GameObject.Find ("homescene").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("logo").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("exit_panel").transform.localScale = new Vector3 (1, 1, 1);
	}

	public void cont()
	{
		GameObject.Find ("homescene").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("exit_panel").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("logo").transform.localScale = new Vector3 (1, 1, 1);
	}

	public void quit()
	{
		Application.Quit ();
	}

	public void mute()
	{
		// Pausing the AudioListener silences all audio, including the persistent music object, and
		// the saved key lets Start restore this state next time.
		AudioListener.pause = true;
		GameObject.Find ("onmusic").transform.localScale=new Vector3 (0, 0, 0);
		GameObject.Find ("mute").transform.localScale =new Vector3 (1, 1, 1);
		PlayerPrefs.SetInt ("mute", 1);
	}

	public void onmusic()
	{
		AudioListener.pause = false;
		GameObject.Find ("onmusic").transform.localScale=new Vector3 (1, 1, 1);
		GameObject.Find ("mute").transform.localScale =new Vector3 (0, 0, 0);
		
		PlayerPrefs.SetInt ("mute", 0);
	}

	public void checkmute()
	{
		// Only 0 and 1 are handled; any other stored value leaves both buttons at their scene
		// scales and the listener's pause state untouched.
		if(_mute==0)
		{
			
			GameObject.Find ("onmusic").transform.localScale=new Vector3 (1, 1, 1);
			GameObject.Find ("mute").transform.localScale =new Vector3 (0, 0, 0);	
			AudioListener.pause = false;
		}
		
		if(_mute==1)
		{
			GameObject.Find("onmusic").transform.localScale=new Vector3 (0, 0, 0);
			GameObject.Find("mute").transform.localScale =new Vector3 (1, 1, 1);
			AudioListener.pause = true;
		}
	}

	public void on_xmas()
	{
		PlayerPrefs.SetInt ("xmas", 1);
		
		GameObject.Find ("on_xmas").transform.localScale=new Vector3 (1, 1, 1);
		GameObject.Find ("off_xmas").transform.localScale =new Vector3 (0, 0, 0);
		
	}
	
	public void off_xmas()
	{
		PlayerPrefs.SetInt ("xmas", 0);
		GameObject.Find ("on_xmas").transform.localScale=new Vector3 (0, 0, 0);
		GameObject.Find ("off_xmas").transform.localScale =new Vector3 (1, 1, 1);
		
	}
	
	/// <summary>
	/// Reads the xmas field loaded in Start, not PlayerPrefs, so it reflects the value saved at
	/// scene start rather than toggles made since.
	/// </summary>
	public void check_xmas()
	{
		if(xmas==0)
		{
			
			GameObject.Find ("on_xmas").transform.localScale=new Vector3 (0, 0, 0);
			GameObject.Find ("off_xmas").transform.localScale =new Vector3 (1, 1, 1);	
		}
		
		if(xmas==1)
		{
			GameObject.Find ("on_xmas").transform.localScale=new Vector3 (1, 1, 1);
			GameObject.Find ("off_xmas").transform.localScale =new Vector3 (0, 0, 0);
	
		}
	}

	// -------------
	// WEATHER
	// -------------

	public static int _weather;

	/// <summary>
	/// The key is named for the off state, so 1 means weather off and 0, the default when the key
	/// was never set, means on.
	/// </summary>
	public void off_weather()
	{

		GameObject.Find ("off_weather").transform.localScale=new Vector3 (1, 1, 1);
		GameObject.Find ("on_weather").transform.localScale =new Vector3 (0, 0, 0);	
		PlayerPrefs.SetInt ("off_weather", 1);
		
		
	}
	
	public void on_weather()
	{

		GameObject.Find("off_weather").transform.localScale=new Vector3 (0, 0, 0);
		GameObject.Find("on_weather").transform.localScale =new Vector3 (1, 1, 1);
		PlayerPrefs.SetInt ("off_weather", 0);
		
	}
	
	public void checkweather()
	{
		if(_weather==0)
		{
			
			GameObject.Find ("on_weather").transform.localScale=new Vector3 (1, 1, 1);
			GameObject.Find ("off_weather").transform.localScale =new Vector3 (0, 0, 0);	
		}
		
		if(_weather==1)
		{
			GameObject.Find("on_weather").transform.localScale=new Vector3 (0, 0, 0);
			GameObject.Find("off_weather").transform.localScale =new Vector3 (1, 1, 1);
			
		}
	}




}
