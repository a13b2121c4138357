/*
 * On touching BGLooper2 while saved bommode is 1, spawns a random balloon_bom prefab at y = -8
 * with x between -1.5 and 0.5, then destroys itself.
 */
using UnityEngine;

public class bom_move : MonoBehaviour {
	public GameObject[] balloon_bom;
	public int bommode;
	private float g = -9.8f;
	// Use this for initialization
	void Start () {
		this.gameObject.SetActive (true);
		// Read once here; later changes to bommode are not seen.
		bommode = PlayerPrefs.GetInt ("bommode");
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}

	void OnTriggerEnter2D (Collider2D collider){
		if (collider.name == "BGLooper2" && bommode == 1) {
			Instantiate (balloon_bom [Random.Range (0, balloon_bom.Length)], new Vector3 (Random.Range (-1.5f, 0.5f), -8 , 0), Quaternion.identity);
			Destroy (this.gameObject);
		}		
	}
}
