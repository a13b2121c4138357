using UnityEngine;

public class TenUpgradeSmall : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The ten tiers are hidden at 100, 200 and 400.
		if (PlayerPrefs.GetInt ("tenadd") >= 100) {
			this.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
