using UnityEngine;

/// <summary>
/// A placeholder with no behaviour.
/// </summary>
public class timepanel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 
	}
}
