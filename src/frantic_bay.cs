using UnityEngine;

/// <summary>
/// Defines no behaviour; only the component's presence matters.
/// </summary>
public class frantic_bay : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
