using UnityEngine;

public class hard_best : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This is the inverse of easy_best, so exactly one of the two shows for the values 0 and
		// 1.
		if(PlayerPrefs.GetInt("best_easy")==1){
				gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("best_easy")==0){
				gameObject.SetActive(true);
		}
	}
}
