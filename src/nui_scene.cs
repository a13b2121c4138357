using UnityEngine;

public class nui_scene : MonoBehaviour 
{
	public int RandomRoll;
    
	// Use this for initialization
	void Start () 
	{
		// Picks an integer from 0 to 10 inclusive: 0–4 hides this object, 5–10 hides "dua_hidden",
		// roughly 5/11 versus 6/11.
		RandomRoll=Random.Range(0, 11);
		if(RandomRoll<=4)
		{
			gameObject.transform.localScale=new Vector3(0, 0, 0);
		}
		if(RandomRoll>4)
		{
			GameObject.Find("dua_hidden").transform.localScale=new Vector3(0, 0, 0);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
