using UnityEngine;

public class hiddenbow : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		// The bow is deactivated once the arrows run out.
		if(ArrowCounter.HasNoArrows()){
			gameObject.SetActive(false);	
		}
	}
}
