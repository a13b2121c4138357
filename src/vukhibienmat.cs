using UnityEngine;

public class vukhibienmat : MonoBehaviour {

	int lifetime;
	// Use this for initialization
	void Start () {
		// Lifetime in seconds is 6 plus "accelerate". For example, 2 gives 8 seconds.
		lifetime = 6 + PlayerPrefs.GetInt ("accelerate");
		Invoke ("bien", lifetime);
	}
	
	// Update is called once per frame
	void Update () {
		// The object is removed earlier once time, bombs or arrows run out.
		if (timer.IsTimeUp () || BombCounter.hetbom () || ArrowCounter.HasNoArrows()) {
			Destroy (gameObject);
		}
	}
	void bien() {
		Destroy (gameObject);
	}
}
