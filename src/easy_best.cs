using UnityEngine;

public class easy_best : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// A value other than 0 or 1 leaves the active state unchanged. Once inactive, this Update
		// stops running.
		if(PlayerPrefs.GetInt("best_easy")==1){
				gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("best_easy")==0){
				gameObject.SetActive(false);
		}
	}
}
