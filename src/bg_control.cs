/*
 * Picks a random look for the level at scene start. It scales up one scene group from a ten-value
 * roll, or one winter group when saved xmas is 1. It then scales up one background from a
 * nine-value roll, which also tints every thaymau-tagged sprite. The rolls go into public fields
 * that Start overwrites.
 */
using UnityEngine;

public class bg_control : MonoBehaviour {
    private GameObject scene1;
	private GameObject scene2;
	private GameObject scene3;
	private GameObject scene4;
	private GameObject scene5;

	private GameObject winter1;
	private GameObject winter2;
	private GameObject winter3;

	private GameObject bg_blue1;
	private GameObject bg_scape1;
	private GameObject bg_scape2;
	private GameObject bg_night;

	public GameObject sound_bien;
	public GameObject sound_song;
	public int BackgroundRoll;
	public int SceneRoll;
	public int theme;

	public int xmas;

	/// <summary>
	/// Filled in Start after the scene pick; holds every active object tagged thaymau.
	/// </summary>
	private GameObject[] thaymaus;	

	void Start () {

		xmas = PlayerPrefs.GetInt ("xmas");

		if (PlayerPrefs.GetInt ("off_weather") == 1) {
			Destroy (GameObject.Find ("rainmod"));
			Destroy (GameObject.Find ("snowmod"));
		}

		bg_blue1 = GameObject.Find ("bg_blue1");
		bg_scape1 = GameObject.Find ("bg_scape1");
		bg_scape2 = GameObject.Find ("bg_scape2");
		bg_night = GameObject.Find ("bg_night");

		scene1 = GameObject.Find ("scene1");
		scene2 = GameObject.Find ("scene2");
		scene3 = GameObject.Find ("scene3");
		scene4 = GameObject.Find ("scene4");
		scene5 = GameObject.Find ("scene5");

		winter1 = GameObject.Find ("winter1");
		winter2 = GameObject.Find ("winter2");
		winter3 = GameObject.Find ("winter3");

		theme = PlayerPrefs.GetInt ("theme");
		// An xmas value other than 0 or 1 scales no scene at all.
		if (xmas == 0) {
			random12345 ();
		}
		if (xmas == 1) {
			random_xmas ();
		}

		// FindGameObjectsWithTag returns only active objects, so inactive thaymau sprites keep
		// their tint.
		thaymaus = GameObject.FindGameObjectsWithTag ("thaymau");   

		// Random.Range with ints excludes the top, so the roll is 1–9: 1–4 gives bg_blue1 (4 in
		// 9), 5–6 gives bg_scape1, 7–8 gives bg_scape2 and 9 gives bg_night.
		BackgroundRoll = Random.Range (1, 10);
		if (BackgroundRoll <= 4) {
			bg_blue1.transform.localScale = new Vector3 (12f, 4f, 1f); 
			foreach (GameObject g in thaymaus) {
				g.GetComponent<SpriteRenderer>().color = new Color32 (255, 255, 255 , 255);
			}
		}
		if (BackgroundRoll > 4 && BackgroundRoll <= 6) {
			bg_scape1.transform.localScale = new Vector3 (12f, 4f, 1f); 
			foreach (GameObject g in thaymaus) {
				g.GetComponent<SpriteRenderer> ().color = new Color32 (214, 178, 178, 255);
			}
		}
		if (BackgroundRoll > 6 && BackgroundRoll <= 8) {
			bg_scape2.transform.localScale = new Vector3 (13f, 6f, 1f); 
			foreach (GameObject g in thaymaus) {
				g.GetComponent<SpriteRenderer> ().color = new Color32 (255, 227, 135, 255);
			}
		}
		if (BackgroundRoll > 8) {
			bg_night.transform.localScale = new Vector3 (1.85f,1.6f, 1f); 
			foreach (GameObject g in thaymaus) {
				g.GetComponent<SpriteRenderer> ().color = new Color32 (94, 94, 94, 255);
			}
			// Night also scales the object named sun to zero, so a sun object must exist in the
			// scene.
			GameObject.Find ("sun").transform.localScale = new Vector3 (0f, 0f, 0f);
		}
	}
	void Update() {

	}	
	public void random12345() {
		// Rolls 1–10, two values per scene: scene1 plays sound_bien, scenes 2–4 play sound_song,
		// scene5 plays nothing.
		SceneRoll = Random.Range (1, 11);
		if (SceneRoll <= 2) {scene1.transform.localScale = new Vector3 (1f, 1f, 1f);
			Instantiate (sound_bien, new Vector3 (0, 0, 0), Quaternion.identity);
		}
		if (SceneRoll > 2 && SceneRoll <= 4) {scene2.transform.localScale = new Vector3 (1f, 1f, 1f);
			Instantiate (sound_song, new Vector3 (0, 0, 0), Quaternion.identity);
		}
		if (SceneRoll > 4 && SceneRoll <= 6) {scene3.transform.localScale = new Vector3 (1f, 1f, 1f);
			Instantiate (sound_song, new Vector3 (0, 0, 0), Quaternion.identity);
		}
		if (SceneRoll > 6 && SceneRoll <= 8) {scene4.transform.localScale = new Vector3 (1f, 1f, 1f);
			Instantiate (sound_song, new Vector3 (0, 0, 0), Quaternion.identity);
		}
		if (SceneRoll > 8) {scene5.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
	}

	public void random_xmas() {
		// Rolls 1–6, so each of the three winter groups gets two values.
		SceneRoll = Random.Range (1, 7);
		if (SceneRoll <= 2) {winter1.transform.localScale = new Vector3 (1f, 1f, 1f);
			 
		}
		if (SceneRoll > 2 && SceneRoll <= 4) {winter2.transform.localScale = new Vector3 (1f, 1f, 1f);
			 
		}
		if (SceneRoll > 4) {winter3.transform.localScale = new Vector3 (1f, 1f, 1f);
	 	}
	}
}
