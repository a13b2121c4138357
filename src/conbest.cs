/*
 * Loads five best scores from preferences at Start. When control_medal is called, it sets the
 * scale of each medal object to 1 where that medal's threshold is met. The other public methods
 * each load one named scene.
 */
using UnityEngine;

public class conbest : MonoBehaviour {

	private int best1;
	private int best2;
	private int best3;
	private int best4;
	private int best5;

	// Use this for initialization
	void Start () {
		// A missing key reads as 0, which meets no threshold, so no medal is scaled for that mode.
		best1 = PlayerPrefs.GetInt ("best");
		best2 = PlayerPrefs.GetInt ("bestbom");
		best3 = PlayerPrefs.GetInt ("bestextra");
		best4 = PlayerPrefs.GetInt ("bestgai");
		best5 = PlayerPrefs.GetInt ("besttap");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The checks are separate ifs rather than else-ifs, so a higher medal also brings up the lower
	/// ones. For example, best2 of 25 passes 10 and 20 but not 30, so bronze2 and silver2 are
	/// scaled. GameObject.Find locates only active objects, so each medal must be active in the
	/// scene when this runs.
	/// </summary>
	public void control_medal(){
		if (best1 >= 100) {
			GameObject.Find ("bronze1").transform.localScale = new Vector3(1, 1, 1);
		} if (best1 >= 200) {
			GameObject.Find ("silver1").transform.localScale = new Vector3(1, 1, 1);
		} if (best1 >= 300) {
			GameObject.Find ("gold1").transform.localScale = new Vector3(1, 1, 1);
		} 
		// This score uses thresholds of 10, 20 and 30 instead of the 100-step ones.
		if (best2 >= 10) {
			GameObject.Find ("bronze2").transform.localScale = new Vector3(1, 1, 1);
		} if (best2 >= 20) {
			GameObject.Find ("silver2").transform.localScale = new Vector3(1, 1, 1);
		} if (best2 >= 30) {
			GameObject.Find ("gold2").transform.localScale = new Vector3(1, 1, 1);
		} 
		if (best3 >= 100) {
			GameObject.Find ("bronze3").transform.localScale = new Vector3(1, 1, 1);
		} if (best3 >= 200) {
			GameObject.Find ("silver3").transform.localScale = new Vector3(1, 1, 1);
		} if (best3 >= 300) {
			GameObject.Find ("gold3").transform.localScale = new Vector3(1, 1, 1);
		} 
		// This score's thresholds step by 50: 50, 100 and 150.
		if (best4 >= 50) {
			GameObject.Find ("bronze4").transform.localScale = new Vector3(1, 1, 1);
		} if (best4 >= 100) {
			GameObject.Find ("silver4").transform.localScale = new Vector3(1, 1, 1);
		} if (best4 >= 150) {
			GameObject.Find ("gold4").transform.localScale = new Vector3(1, 1, 1);
		} 
		if (best5 >= 100) {
			GameObject.Find ("bronze5").transform.localScale = new Vector3(1, 1, 1);
		} if (best5 >= 200) {
			GameObject.Find ("silver5").transform.localScale = new Vector3(1, 1, 1);
		} if (best5 >= 300) {
			GameObject.Find ("gold5").transform.localScale = new Vector3(1, 1, 1);
		} 
	}

	public void goshop(){
		Application.LoadLevel ("newshop");
	}

	public void goachive() {
		Application.LoadLevel ("achievement");
	}

	public void golevel() {
		Application.LoadLevel ("selectlevel");
	}

	public void GoHome(){
		Application.LoadLevel ("newhome");
	}
}
