/*
 * Drifts an object left each frame and, on touching BGLooper, spawns a random prefab from chim at
 * x 10 and destroys itself.
 */
using UnityEngine;

public class chimtren : MonoBehaviour {

	public GameObject[] chim;

	float g = -9.8f;
	public float MoveSpeed = 0.3f;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// g is negative, so 0.3 × -9.8 moves the object -2.94 units per second along x.
		transform.position += Vector3.right * MoveSpeed * (g*Time.deltaTime);
		if (gameObject.transform.position.x < -10) {
			setY (20);
		}
	}

	void OnTriggerEnter2D (Collider2D collider){
		if (collider.name == "BGLooper") {
			// The int Range returns 0 to 9, so 4 in 10 spawns land at height 1 to 4.
			if(Random.Range(0, 10) >= 6){
				Instantiate(chim[Random.Range (0, chim.Length)], new Vector3(10, Random.Range(1f, 4f), 0), Quaternion.identity);
			}
			else{
				Instantiate(chim[Random.Range (0, chim.Length)], new Vector3(10, 20, 0), Quaternion.identity);
			}
			Destroy(gameObject);
		}
	}

	void setY(int _y){
		Vector3 pos = transform.position;
		pos.y = _y;
		transform.position = pos;
	}
}
