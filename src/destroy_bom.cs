using UnityEngine;

public class destroy_bom : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		// This object is removed in the "playai" scene.
		if(Application.loadedLevelName=="playai"){
			Destroy(gameObject);
		}
	}
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
}
