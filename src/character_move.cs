/*
 * Moves the player by tilt (when saved easy is 0) or arrow keys and wraps x between -4.5 and 3. A
 * collision with anything but chantren or chanduoi starts a fall, and dropping below y = -10
 * reloads the scene.
 */
using UnityEngine;

public class character_move : MonoBehaviour {
	public bool dead;
	public bool blood;
	private Vector3 dir = Vector3.zero;
	private float movespeed = 0.8F;
	public int easy;
	// Use this for initialization
	void Start () {
		easy = PlayerPrefs.GetInt ("easy"); 

	}
	
	// Update is called once per frame
	void Update () {
		if (timer.IsTimeUp() || deadland.isDead()) {
			blood = true;
		}
 		// The tilt step is applied per frame, not scaled by deltaTime.
 		dir.x = Input.acceleration.x * movespeed;
 		if (easy == 0) {
			transform.Translate (dir.x, 0, 0);
		}
		Vector3 pos = transform.position;
		if (pos.y < -10f  ) {
			Destroy (this.gameObject);
			Application.LoadLevel (Application.loadedLevel);
		
		}
		// Example: x = -4.6 jumps to 3, x = 3.1 jumps to -4.5.
		if (pos.x < -4.5f) {
			pos.x = 3f;
		}
		if (pos.x > 3f) {
			pos.x = -4.5f;
		}
		transform.position = pos; // moving
		if (Input.GetKey(KeyCode.LeftArrow)) 
		{
			this.transform.Translate(Vector3.left * 3f * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.RightArrow)) 
		{
			this.transform.Translate(Vector3.right * 3f * Time.deltaTime);
		}
	}

	void OnCollisionEnter2D (Collision2D col){
		if (col.gameObject.name != "chantren" && col.gameObject.name != "chanduoi") {
			dead = true;
			this.gameObject.GetComponent<Rigidbody2D> ().gravityScale = 2f;
			// Turning chanduoi into a trigger lets the body drop through it under gravityScale 2.
			GameObject.Find ("chanduoi").GetComponent<Collider2D> ().isTrigger = true;
		}
	} 
}
