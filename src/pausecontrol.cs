/*
 * Pause panel that shows itself while timeScale is exactly 0 and hides at exactly 1, rechecking
 * every frame; Escape pauses only while none of the game-over checks report true, and resume
 * restarts time and hides the banner.
 */
using UnityEngine;
using UnityEngine.UI;

public class pausecontrol : MonoBehaviour 
{
	private AdmobMIRETRA bannerAd;
	// Use this for initialization
	void Start () 
	{
		Time.timeScale=1;
		gameObject.transform.localScale=new Vector3(0,0,0);

		bannerAd=GameObject.Find("AdmobMIRETRA").GetComponent<AdmobMIRETRA>();
	}
	
	// Update is called once per frame
	void Update () 
	{

		if(Time.timeScale==0)
		{
			gameObject.transform.localScale=new Vector3(1,1,1);
		}
		if(Time.timeScale==1)
		{
			gameObject.transform.localScale=new Vector3(0,0,0);
		}

		if (Input.GetKey(KeyCode.Escape)&&BombCounter.hetbom()==false&&timer.IsTimeUp()==false&&ArrowCounter.HasNoArrows()==false&&heart.hetHeart()==false&&bom_in_level.isDead()==false)
		{

			Time.timeScale=0;
		}
	}

	public void resume()
	{
		Time.timeScale=1;
		bannerAd.hideBanner ();
	}
}
