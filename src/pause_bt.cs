using UnityEngine;

/// <summary>
/// Pause button: stops time and shows the banner ad.
/// </summary>
public class pause_bt : MonoBehaviour 
{
	private AdmobMIRETRA x;


	void Start () 
	{

		x=(AdmobMIRETRA)GameObject.Find("AdmobMIRETRA").GetComponent("AdmobMIRETRA");

	}
	
	void Update () 
	{
	
	}

	public void pause_click()
	{
		Time.timeScale = 0;
		x.showBanner ();
	}




}
