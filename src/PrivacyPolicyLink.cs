using UnityEngine;

/// <summary>
/// Opens the privacy policy page in the system browser.
/// </summary>
public class PrivacyPolicyLink : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}

   public void policy()
    {
       Application.OpenURL("https://policy.example/privacy");
    }

}
