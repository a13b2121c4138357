using UnityEngine;

/// <summary>
/// Tints the sprite solid black at start.
/// </summary>
public class tempspr : MonoBehaviour {

	// Use this for initialization
	void Start () {
        gameObject.GetComponent<SpriteRenderer>().color = Color.black;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
