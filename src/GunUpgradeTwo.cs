using UnityEngine;

public class GunUpgradeTwo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hidden once "gun" is 2 or higher.
		if (PlayerPrefs.GetInt ("gun") >= 2) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
