/*
 * When struck by an object tagged arrowhead or saw, this pickup plays a sound, spawns chumten_roi,
 * calls ArrowCounter.addTen and hides itself. It also triggers the arrow_noti animation.
 */
using UnityEngine;

public class chumten_in : MonoBehaviour {

	public GameObject chumten_roi;
	public AudioClip PopSound;
	public GameObject arrow_noti;

	void Awake(){
		// Removed outright when the bommode preference is 3 or the scene is playai.
		if(PlayerPrefs.GetInt("bommode") == 3 || Application.loadedLevelName == "playai")
		{
			Destroy (gameObject);
		}
	}

	// Use this for initialization
	void Start () {
		arrow_noti = GameObject.Find ("arrow_noti");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D collider){
		if (collider.gameObject.tag == "arrowhead" || collider.gameObject.tag == "saw") {
			AudioSource.PlayClipAtPoint (PopSound, Vector3.zero);
			Instantiate (chumten_roi, gameObject.transform.position, gameObject.transform.localRotation);
			ArrowCounter.addTen ();
			// Invoke timers keep running on an inactive object, so off_noti fires at 1 second and
			// the pickup reappears at 2.
			Invoke ("onActive", 2);
			arrow_noti.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke ("onNoti", 1);
			gameObject.SetActive (false);
		}
	}

	void onActive(){
		gameObject.SetActive (true);
	}

	void onNoti(){
		arrow_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}

}
