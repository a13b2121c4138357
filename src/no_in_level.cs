/*
 * Like no but without counting or rewards: an arrowhead entering the trigger spawns _no, hides the
 * parent with nothing here reactivating it, plays the sound and flashes a random liveText line on
 * OnText, which onNoti hides one second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class no_in_level : MonoBehaviour {
	
	public GameObject _no;
	private Animator ani;
	public AudioClip no_sound;

	public static Text on_Text;
	public string[] liveText;

	
	void Start () 	
	{
		ani=GameObject.Find("OnText").GetComponent<Animator>();
		if(on_Text==null)
		{
			on_Text=GameObject.Find("OnText").GetComponent<Text>();
		}
		
	}
	
	void Update () 
	{
	}
	
	void OnTriggerEnter2D(Collider2D collider)
	{		
		if (collider.gameObject.tag == "arrowhead") 
		{

			Instantiate(_no, this.gameObject.transform.position,this.gameObject.transform.localRotation);
			this.gameObject.transform.parent.gameObject.SetActive(false);
			AudioSource.PlayClipAtPoint(no_sound, new Vector3(0, 0, 0)); 
			
			on_Text.text = string.Empty+liveText[UnityEngine.Random.Range(0, liveText.Length)];
			ani.SetTrigger("on_noti");
			Invoke("onNoti",1);
		}
	}
	
	void onNoti()
	{
		ani.SetTrigger("off_noti");
	}
}
