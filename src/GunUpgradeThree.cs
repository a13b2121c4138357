using UnityEngine;

public class GunUpgradeThree : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Uses an exact match, so a value above 3 would leave this visible.
		if (PlayerPrefs.GetInt ("gun") == 3) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
