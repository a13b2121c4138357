using UnityEngine;

public class TimeUpgradeSmall : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hidden once "timeadd" reaches 30.
		if (PlayerPrefs.GetInt ("timeadd") >= 30) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
