using UnityEngine;

/// <summary>
/// Defines no behaviour; only the component's presence matters.
/// </summary>
public class homeplay : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
