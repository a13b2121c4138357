using UnityEngine;

public class TenUpgradeMedium : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hidden once "tenadd" reaches 200.
		if (PlayerPrefs.GetInt ("tenadd") >= 200) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
