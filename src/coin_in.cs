/*
 * When struck by an object tagged arrowhead or saw, this pickup plays a sound, spawns coidroi,
 * adds one coin through CoinCounter.addCoin and hides itself. It also flashes coin_noti.
 */
using UnityEngine;

public class coin_in : MonoBehaviour {
	public GameObject coidroi;
	public AudioClip au_coin;
	public GameObject coin_noti;

	// Use this for initialization
	void Start () {
		gameObject.SetActive (true);
		coin_noti = GameObject.Find ("coin_noti");
		// The playai check runs in Start, after the coin_noti lookup.
		if (Application.loadedLevelName == "playai") {
			Destroy (gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D (Collider2D collider){
		if (collider.gameObject.tag == "arrowhead" || collider.gameObject.tag == "saw") {
			AudioSource.PlayClipAtPoint (au_coin, Vector3.zero);
			Instantiate (coidroi, gameObject.transform.position, gameObject.transform.localRotation);
			CoinCounter.addCoin ();
			coin_noti.GetComponent<Animator>().SetTrigger("on_noti");
			// Both timers outlive the deactivation below: the notification clears at 1 second and
			// the pickup returns at 2.
			Invoke ("onActive", 2);
			Invoke ("onNoti", 1);
			gameObject.SetActive (false);
		}
	}
	
	void onActive(){
		gameObject.SetActive (true);
	}

	void onNoti(){
		coin_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}
}
