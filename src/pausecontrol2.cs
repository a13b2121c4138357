/*
 * Pause menu buttons for level scenes: pause_game shows PausePanel and the banner, continue_game
 * undoes both, replay_game reloads the current scene, and home and home2 load two level-select
 * scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class pausecontrol2 : MonoBehaviour 
{
	private AdmobMIRETRA bannerAd;
	
	void Start () 
	{
		bannerAd=GameObject.Find("AdmobMIRETRA").GetComponent<AdmobMIRETRA>();
	
	}
	
	void Update () 
	{
	}

	public void home()
	{
		Application.LoadLevel ("selectlevel");

		
	}
	
	public void home2()
	{
		Application.LoadLevel ("select2");
		
	}




	public void continue_game()
	{
		Time.timeScale = 1f;
		GameObject.Find ("PausePanel").transform.localScale = new Vector3 (0, 0, 0);
		bannerAd.hideBanner ();
	}
	
	public void pause_game()
	{
		bannerAd.showBanner ();
		// Not exactly 0, so pausecontrol's check for timeScale 0 does not treat this as paused.
		Time.timeScale = 0.0001f;
		GameObject.Find ("PausePanel").transform.localScale = new Vector3 (1, 1, 1);
	}
	
	public void replay_game()
	{
		Application.LoadLevel(Application.loadedLevelName);
	}




}
