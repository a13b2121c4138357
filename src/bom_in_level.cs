/*
 * An arrowhead hit spawns bomroi, plays au_bom, sets dead and destroys this object; isDead exposes
 * the flag.
 */
using UnityEngine;

public class bom_in_level : MonoBehaviour {
	public GameObject bomroi;
	public AudioClip au_bom;

	/// <summary>
	/// Static, so there is one flag for all instances; any instance's Awake or Start clears it
	/// again.
	/// </summary>
	private static bool dead;
	// Use this for initialization
	void Awake () {
		dead = false;
	}
	void Start () {
		dead = false;
	}

	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D (Collider2D collider) {
		if (collider.gameObject.tag == "arrowhead") {
			dead = true;
			Instantiate (bomroi, gameObject.transform.position, gameObject.transform.localRotation);
			AudioSource.PlayClipAtPoint (au_bom, Vector3.zero);
			Destroy (this.gameObject);
		}
	}
	public static bool isDead() {
		return dead;
	}
}
