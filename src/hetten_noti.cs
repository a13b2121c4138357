using UnityEngine;

public class hetten_noti : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(ArrowCounter.HasNoArrows()){
			gameObject.GetComponent<Animator>().SetTrigger("on_noti");
			// This is scheduled every frame while out of arrows. Deactivating the object in onNoti
			// stops the repeats.
			Invoke("onNoti",3);
		}
	}
	void onNoti(){
		gameObject.GetComponent<Animator>().SetTrigger("off_noti");
		gameObject.SetActive(false);
	}
}
