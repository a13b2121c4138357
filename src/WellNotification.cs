using UnityEngine;

public class WellNotification : MonoBehaviour {

	public GameObject well_noti;

	// Use this for initialization
	void Start () {
		// The object is looked up by name, which replaces any value set in the inspector.
		well_noti = GameObject.Find ("well_noti");
	}

	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter2D (Collider2D collider)
	{
		// Only arrowheads trigger this. Each hit queues its own off trigger one second later.
		if (collider.gameObject.tag == "arrowhead") {
			well_noti.GetComponent <Animator>().SetTrigger("on_noti");
			Invoke ("onNoti", 1f);
		}
	}

	void onNoti(){
		well_noti.GetComponent <Animator>().SetTrigger("off_noti");
	}
}
