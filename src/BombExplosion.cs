using UnityEngine;

/// <summary>
/// Placeholder component with no behaviour; it may only be used to tag or identify the explosion
/// prefab.
/// </summary>
public class BombExplosion : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
