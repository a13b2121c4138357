/*
 * Background music object that survives scene loads via DontDestroyOnLoad; loadmenu spawns it
 * once, and each frame its volume is 0 in the four scenes listed in Update and 1 elsewhere.
 */
using UnityEngine;

public class nhacnen : MonoBehaviour 
{
	void  Awake(){
		DontDestroyOnLoad(this.gameObject);
	}

	// Use this for initialization
	void Start () 
	{
		AudioSource audioSource= GetComponent<AudioSource>();
		audioSource.Play ();
		audioSource.volume=1;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Application.loadedLevelName =="gameplay1"||Application.loadedLevelName =="play"||Application.loadedLevelName =="playai"||Application.loadedLevelName =="play3")
		{
			GetComponent<AudioSource>().volume=0;
		}
		
		else
		{
			GetComponent<AudioSource>().volume=1;
		}
		
	}
}
