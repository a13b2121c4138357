using UnityEngine;

public class hetgio_noti : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		if(timer.IsTimeUp()){
			gameObject.GetComponent<Animator>().SetTrigger("on_noti");
			// This is scheduled every frame while time is up. The first call deactivates the
			// object, which stops further scheduling.
			Invoke("onNoti",3);
		}
	}
	void onNoti(){
		gameObject.GetComponent<Animator>().SetTrigger("off_noti");
		gameObject.SetActive(false);
	}
}
