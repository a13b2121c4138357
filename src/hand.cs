using UnityEngine;

public class hand : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		// Hides the hint on the first click or touch.
		if( Input.GetMouseButtonDown(0) ||Input.touchCount != 0 ){
			gameObject.SetActive(false);
		}
	}
}
