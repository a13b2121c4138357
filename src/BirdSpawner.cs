/*
 * Slides this object left each frame; on touching BGLooper it spawns a random chim prefab and
 * destroys itself.
 */
using UnityEngine;

public class BirdSpawner : MonoBehaviour {
	public GameObject[] chim;
	private float g = -9.8f;
	public float MoveSpeed = 0.3f;
	// Use this for initialization
	void Start () {
		
	}	
	// Update is called once per frame
	void Update () {
		// g is negative, so 0.3 × -9.8 gives about 2.94 units per second leftward.
		transform.position += Vector3.right *MoveSpeed*(g * Time.deltaTime);

	}	
	void OnTriggerEnter2D (Collider2D collider){
		if (collider.name == "BGLooper") {
			Instantiate (chim [Random.Range (0, chim.Length)], new Vector3 (8, Random.Range (-4f, -0.5f), 0), Quaternion.identity);
			Destroy (this.gameObject);
		}		
	}
}
