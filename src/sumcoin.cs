using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved coin total as "x N", re-reading PlayerPrefs each frame so that purchases and
/// rewards appear right away.
/// </summary>
public class sumcoin : MonoBehaviour {
    public static Text sum_coin;
    public int your_coin;
    // Use this for initialization
    void Start () {
        GameObject.Find("sumcoin").GetComponent<Text>().text = "x " +PlayerPrefs.GetInt("sumcoin");

    }
	
	// Update is called once per frame
	void Update () {
        GameObject.Find("sumcoin").GetComponent<Text>().text = "x " + PlayerPrefs.GetInt("sumcoin");
    }
}
