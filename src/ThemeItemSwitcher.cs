using UnityEngine;

/// <summary>
/// Switches the shop view between the theme panels and the item panels by scale.
/// </summary>
public class ThemeItemSwitcher : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
        // Only the theme panels are hidden at start, so the item panels stay visible by default.
        GameObject.Find("themes1").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("themes2").transform.localScale = new Vector3(0f, 0f, 0f);
        // "dir" 1, saved by the arcade menu's themes button, opens the shop on the themes.
        if (PlayerPrefs.GetInt("dir") == 1) onthemes();
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Each handler sets all four panels, so the two groups are never shown together.
    /// </summary>
    public void onthemes()
    {
        GameObject.Find("themes1").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("themes2").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("items1").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("items2").transform.localScale = new Vector3(0f, 0f, 0f);
     
    }

    public void onitems()
    {
        GameObject.Find("themes1").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("themes2").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("items1").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("items2").transform.localScale = new Vector3(1f, 1f, 1f);
      
    }
}
