/*
 * Spawns the prefab for the saved level and, each frame, plays the matching end notice for time,
 * arrows or the bomb, moving competing notices far off screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class control_man : MonoBehaviour
{
	public GameObject[] LevelPrefabs;
	public int levelnow;
	// Use this for initialization
	void Start ()
	{
		levelnow = PlayerPrefs.GetInt ("levelnow");
		// Only levels 1 to 115 match, so index 0 of LevelPrefabs is never used and any other saved
		// level spawns nothing.
		for (int i = 1; i<=115; i++) {
			if (i == levelnow) {
				Instantiate (LevelPrefabs [i], new Vector3 (0, 0, 0), Quaternion.identity);
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// check for end game
		if (timer.IsTimeUp ()) {
			GameObject.Find ("hetgio_noti").GetComponent<Animator> ().SetTrigger ("oneasy");
		}
		// end game
		if (ArrowCounter.HasNoArrows ()) {
			GameObject.Find ("hetten_noti").GetComponent<Animator> ().SetTrigger ("oneasy");
			GameObject.Find ("hetgio_noti").transform.position = new Vector3 (50000, 50000, 0);
			GameObject.Find ("hetbom_noti").transform.position = new Vector3 (50000, 50000, 0);
		}
		// end game
		if (bom_in_level.isDead ()) {
			GameObject.Find ("hetbom_noti").GetComponent<Animator> ().SetTrigger ("oneasy");
			GameObject.Find ("hetgio_noti").transform.position = new Vector3 (50000, 50000, 0);
			GameObject.Find ("hetten_noti").transform.position = new Vector3 (50000, 50000, 0);
		}
	}
}
