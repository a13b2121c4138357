using UnityEngine;

public class GunTier3 : MonoBehaviour {
	
	public GameObject arrow;
	
	// Use this for initialization
	void Start () {
		gameObject.SetActive(false);
		// Active only when "gun" is exactly 3.
		if(PlayerPrefs.GetInt("gun")==3){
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
