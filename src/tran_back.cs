using UnityEngine;

public class tran_back : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Escape is also the Android back button, so either one returns to the home scene.
		if (Input.GetKey(KeyCode.Escape)){	
			Application.LoadLevel("newhome");
		}
	}
}
