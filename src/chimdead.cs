using UnityEngine;

public class chimdead : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Tilted -60 degrees about z as it falls.
		transform.rotation = Quaternion.Euler (0, 0, -60);
	}
	// Update is called once per frame
	void Update () {
		// Removed at y -10, further down than the live bird's cutoff of -6.
		if (this.transform.position.y <= -10) {
			Destroy (this.gameObject);
		}
	}
}
