using UnityEngine;

/// <summary>
/// Falling coin effect, removed once below y = -10.
/// </summary>
public class coin_roi : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (transform.position.y <= -10) {
			Destroy(gameObject);
		}
	}
}
