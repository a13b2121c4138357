using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
/// <summary>
/// A placeholder with no behaviour.
/// </summary>
public class soundmanager : MonoBehaviour {

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {
   
    }
}
