using UnityEngine;

/// <summary>
/// Empty component; it may only be used to mark the object, which character_move finds by the name
/// "chanduoi".
/// </summary>
public class chanduoi : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
