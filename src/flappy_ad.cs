using UnityEngine;

public class flappy_ad : MonoBehaviour {

	void Start () {
		// When "flappy" is 1, the object is hidden for rolls 2 to 9, which is 80 percent of the
		// time.
		if(PlayerPrefs.GetInt("flappy")==1){
			if(Random.Range(0,10)>=2){
				gameObject.SetActive(false);
			}
		}
	}
	// Update is called once per frame
	void Update () {	}
}
