using UnityEngine;

public class destroy_gai : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		// This object is removed in mode 3.
		if(PlayerPrefs.GetInt("bommode")==3){
			Destroy(gameObject);
		}
	}
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
}
