using UnityEngine;

public class hand2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The hint removes itself after 2.5 s.
		Invoke("des",2.5f);
	}
	
	// Update is called once per frame
	void Update () {

	}
	void des(){
		Destroy(gameObject);
	}
}
