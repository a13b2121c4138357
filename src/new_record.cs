using UnityEngine;

public class new_record : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
		// Hidden at start by scaling to zero and stays hidden until something else rescales it.
		gameObject.transform.localScale=new Vector3(0,0,0);
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
