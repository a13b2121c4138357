using UnityEngine;

/// <summary>
/// Empty behaviour; it runs no logic.
/// </summary>
public class next : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
