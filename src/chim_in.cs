using UnityEngine;

/// <summary>
/// A bird. Each arrow hit adds to the saved bird count, and reaching exactly 10, 25, 50 or 100
/// shows a notice and awards coins.
/// </summary>
public class chim_in : MonoBehaviour {
	public GameObject new_achi;
	public GameObject chimdead;
	public int countChim;
	public AudioClip au_bom;
	// Use this for initialization
	void Start () {
		this.gameObject.SetActive (true);
		new_achi = GameObject.Find ("new_achi");
		countChim = PlayerPrefs.GetInt ("countchim");
	}
	
	// Update is called once per frame
	void Update () {
		if (this.gameObject.transform.position.y < -6) {
			Destroy (this.gameObject);
		}
	}
	void OnTriggerEnter2D (Collider2D collider) {
		if (collider.gameObject.tag == "arrowhead") {
			// Read again at the hit, so birds that exist at the same time add to one saved count.
			countChim = PlayerPrefs.GetInt ("countchim") + 1;//achievement
			PlayerPrefs.SetInt ("countchim", countChim);//achievement
			control_achi_noti ();
			Instantiate (this.chimdead, gameObject.transform.position, gameObject.transform.localRotation);
			// The arrow is hidden by scaling it to zero instead of being destroyed.
			collider.transform.localScale = new Vector3 (0f, 0f, 0f);
			AudioSource.PlayClipAtPoint (au_bom, Vector3.zero);
			// Hidden now and removed after the notice's off trigger has run on it.
			this.gameObject.SetActive (false);
			Destroy (this.gameObject, 2f);
		}
	}
	public void control_achi_noti(){
		// Awards are 10, 20, 30 and 50 coins. These are exact matches, so a count that jumps past
		// a threshold gets no award.
		if (countChim == 10) {
			new_achi.GetComponent<Animator> ().SetTrigger ("on_noti");
			Invoke ("onNew", 1f);
			CoinCounter.addCoin10 ();
			CoinCounter.regSum();
		}
		if (countChim == 25) {
			new_achi.GetComponent<Animator> ().SetTrigger ("on_noti");
			Invoke ("onNew", 1f);
			CoinCounter.addCoin10 ();
			CoinCounter.addCoin10 ();
			CoinCounter.regSum();
		}
		if (countChim == 50) {
			new_achi.GetComponent<Animator> ().SetTrigger ("on_noti");
			Invoke ("onNew", 1f);
			CoinCounter.addCoin10 ();
			CoinCounter.addCoin10 ();
			CoinCounter.addCoin10 ();
			CoinCounter.regSum();
		}
		if (countChim == 100) {
			new_achi.GetComponent<Animator> ().SetTrigger ("on_noti");
			Invoke ("onNew", 1f);
			CoinCounter.addCoin50 ();
			CoinCounter.regSum();
		}
	}
	void onNew() {
		new_achi.GetComponent<Animator> ().SetTrigger ("off_noti");
	}
}
