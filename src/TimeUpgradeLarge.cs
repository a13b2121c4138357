using UnityEngine;



public class TimeUpgradeLarge : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The small time upgrade is hidden from 30, the large one from 70.
		if (PlayerPrefs.GetInt ("timeadd") >= 70) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
