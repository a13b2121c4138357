/*
 * An arrowhead hit spawns bomroi, calls BombCounter.trubom and plays au_bom; a saw hit spawns
 * bomno and plays au_no. Both hide the object and reactivate it two seconds later through
 * onActive.
 */
using UnityEngine;

public class BombHit : MonoBehaviour {
	public GameObject bomroi;
	public GameObject bomno;
	public AudioClip au_bom;
	public AudioClip au_no;
	public GameObject bom_noti;
	void Awake() {

		// Saved bommode 3 removes this object before it ever starts.
		if (PlayerPrefs.GetInt ("bommode") == 3) {
			Destroy (this.gameObject);
		}
	}
	// Use this for initialization
	void Start () {
		this.gameObject.SetActive (true);	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D (Collider2D collider) {
		if (collider.gameObject.tag == "arrowhead") {
			Instantiate (bomroi, gameObject.transform.position, gameObject.transform.localRotation);
			BombCounter.trubom ();
			if (GameObject.Find ("becare_noti")) {
				GameObject.Find ("becare_noti").GetComponent<Animator> ().SetTrigger ("on_noti");
			}
 			AudioSource.PlayClipAtPoint (au_bom, Vector3.zero);
			Invoke ("onActive", 2f);
			gameObject.SetActive (false);
		}
		if (collider.gameObject.tag == "saw") {
			// Needs at least one child; bomno appears at the first child's position.
			Instantiate (bomno, gameObject.transform.GetChild(0).position, gameObject.transform.localRotation);
			AudioSource.PlayClipAtPoint (au_no, Vector3.zero);
			Invoke ("onActive", 2f);
			gameObject.SetActive (false);
		}

	}
	void onActive (){
		gameObject.SetActive (true);
	}
}
