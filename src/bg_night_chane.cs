using UnityEngine;

public class bg_night_chane : MonoBehaviour {
	public int SunRoll;
	// Use this for initialization
	void Start () {
		// Gives 0..10, so this object stays active in 2 of 11 starts (a roll of 9 or 10).
		SunRoll = Random.Range (0, 11);
		if (SunRoll <= 8) {
			this.gameObject.SetActive (false);
 		}
		if (SunRoll >8) {
			this.gameObject.SetActive (true);

			// If "sunshine" is already inactive or missing, Find returns null and this call
			// throws.
			GameObject.Find ("sunshine").SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
