using UnityEngine;

/// <summary>
/// Removes this object on the first left click or tap anywhere on the screen.
/// </summary>
public class ClickDestroyer : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            Destroy(gameObject);
        }


    }
}
