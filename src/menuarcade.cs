/*
 * Arcade menu button handlers that load scenes with the older Application.LoadLevel call. Before
 * loading newshop they store dir (0 from goupgrade, 1 from gothemes), and before gameplay1 they
 * store bommode: 0 from play_classic, 1 from play_bombs, 2 from play_extra, 3 from play_gai; no.cs
 * reads bommode back at Start. Two handlers open store pages instead of loading a scene.
 */
using UnityEngine;

public class menuarcade : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void goupgrade()
	{
		PlayerPrefs.SetInt ("dir", 0);
		Application.LoadLevel ("newshop");
		
	}
	
	public void gochallenge()
	{
		Application.LoadLevel ("selectlevel");

	}
	
	public void gothemes()
	{
		PlayerPrefs.SetInt ("dir", 1);
		Application.LoadLevel ("newshop");
	}

	public void goachive()
	{
		Application.LoadLevel ("achievement");
	}

	public void gohome()
	{
		Application.LoadLevel ("newhome");
	}

	public void play_classic()
	{
		PlayerPrefs.SetInt ("bommode", 0);
		Application.LoadLevel ("gameplay1");
		
	}

	public void play_extra()
	{
		PlayerPrefs.SetInt ("bommode", 2);
		Application.LoadLevel ("gameplay1");
		
	}


	public void play_gai()
	{
		PlayerPrefs.SetInt ("bommode", 3);
		Application.LoadLevel ("gameplay1");
		
	}

	public void play_tap()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.christmas.bombshoot");
		
	}

	public void play_king()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.birdhunt");
		
	}

	public void play_bombs()
	{
		PlayerPrefs.SetInt ("bommode", 1);
		Application.LoadLevel ("gameplay1");
		
	}



}
