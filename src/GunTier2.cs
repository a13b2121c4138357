using UnityEngine;

public class GunTier2 : MonoBehaviour {
	
	public GameObject arrow;
	
	// Use this for initialization
	void Start () {
		gameObject.SetActive(false);
		// Active when "gun" is 2 or more, and it fires together with the main bow.
		if(PlayerPrefs.GetInt("gun")>=2){
			gameObject.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0) && !timer.IsTimeUp() && !deadland.isDead()
		   && !ArrowCounter.HasNoArrows() && Time.timeScale == 1){
			Instantiate(arrow, transform.position, Quaternion.identity);
		}
	}
}
