using UnityEngine;
using UnityEngine.UI;

public class xmas2016 : MonoBehaviour {

	void Awake() {
		
	}
	// Use this for initialization
	void Start () {
		// Hats are kept only when "xmas" is nonzero. An unset key reads 0, so they are removed by
		// default.
		if (PlayerPrefs.GetInt ("xmas") == 0) {
			Destroy (GameObject.Find ("hat1"));
			Destroy (GameObject.Find ("hat2"));
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
