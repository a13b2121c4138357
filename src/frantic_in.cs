/*
 * Acts as a target that hides itself once the round ends. When it is hit by an object tagged
 * "arrowhead", it spawns blast at the hit point, spawns a random vukhi prefab at the origin, plays
 * two sounds and destroys itself.
 */
using UnityEngine;

public class frantic_in : MonoBehaviour {
	
	public GameObject blast;
	public AudioClip au_no;
	public AudioClip au_yo;

	[SerializeField]
	private GameObject[] vukhi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(timer.IsTimeUp()||deadland.isDead()||ArrowCounter.HasNoArrows()){
			gameObject.SetActive(false);
		}
	}
	
	void OnTriggerEnter2D(Collider2D collider) {
		if (collider.gameObject.tag == "arrowhead") {

				Instantiate(blast, collider.gameObject.transform.position,collider.gameObject.transform.localRotation);
				gameObject.SetActive(false);
				Instantiate(vukhi[Random.Range(0, vukhi.Length)], new Vector3(0,0,0),  Quaternion.identity);
				// The arrow is hidden by zero scale here rather than destroyed.
				collider.transform.localScale=new Vector3(0,0,0);
				AudioSource.PlayClipAtPoint(au_no,Vector3.zero);
				AudioSource.PlayClipAtPoint(au_yo,Vector3.zero);
				Destroy(gameObject);
		}
	}
}
