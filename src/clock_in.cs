/*
 * When struck by an object tagged arrowhead or saw, this pickup plays a sound, spawns coidroi,
 * calls timer.addTime and hides itself. It then shows time_noti briefly.
 */
using UnityEngine;

public class clock_in : MonoBehaviour {
	public GameObject coidroi;
	public AudioClip au_time;
	public GameObject time_noti;

	void Awake(){
		// Removed outright when the bommode preference is 3 or the scene is playai.
		if(PlayerPrefs.GetInt("bommode") == 3 || Application.loadedLevelName == "playai")
		{
			Destroy (gameObject);
		}
	}

	void Start () {
		gameObject.SetActive (true);
		time_noti = GameObject.Find ("time_noti");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D (Collider2D collider){
		if (collider.gameObject.tag == "arrowhead" || collider.gameObject.tag == "saw") {
			AudioSource.PlayClipAtPoint (au_time, Vector3.zero);
			Instantiate (coidroi, gameObject.transform.position, gameObject.transform.localRotation);
			timer.addTime ();
			// These timers are set before deactivation below and still fire on the inactive
			// object, at 1 and 2 seconds.
			Invoke ("onActive", 2);
			time_noti.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke ("onNoti", 1);
			gameObject.SetActive (false);
		}
	}

	void onActive(){
		gameObject.SetActive (true);
	}

	void onNoti(){
		time_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}
}
