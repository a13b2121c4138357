/*
 * Pauses by setting timeScale to 0 and calls showBanner on the AdmobMIRETRA component found at
 * Start.
 */
using UnityEngine;

public class pause_bt : MonoBehaviour 
{
	private AdmobMIRETRA bannerAd;


	void Start () 
	{

		bannerAd=GameObject.Find("AdmobMIRETRA").GetComponent<AdmobMIRETRA>();

	}
	
	void Update () 
	{
	
	}

	public void pause_click()
	{
		Time.timeScale = 0;
		bannerAd.showBanner ();
	}




}
