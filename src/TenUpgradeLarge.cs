using UnityEngine;

public class TenUpgradeLarge : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hidden once "tenadd" reaches 400.
		if (PlayerPrefs.GetInt ("tenadd") >= 400) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
