/*
 * Plays au_well and fires on_noti on the per_noti animator when an arrowhead enters the trigger,
 * then onNoti fires off_noti one second later; per_noti is looked up by name at Start.
 */
using UnityEngine;


public class perfect : MonoBehaviour 
{
	public GameObject _no;
	public GameObject per_noti;
	public AudioClip au_well;

	// Use this for initialization
	void Start () 
	{

		per_noti = GameObject.Find ("per_noti");
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnTriggerEnter2D(Collider2D collider)
	{		
		if (collider.gameObject.tag == "arrowhead") 
		{
			AudioSource.PlayClipAtPoint(au_well, new Vector3(0, 0, 0));
			per_noti.GetComponent<Animator> ().SetTrigger ("on_noti"); 
			Invoke ("onNoti", 1);

		}
	}

	void onNoti()
	{
		per_noti.GetComponent<Animator> ().SetTrigger ("off_noti");
		
	}
}
