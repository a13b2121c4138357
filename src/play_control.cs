/*
 * Drives a five-way mode picker. The saved bommode value chooses which of the five play_N objects
 * is shown and where the dot_in marker sits. The previous and next handlers step the value and
 * wrap it around, and goplay saves it and loads the gameplay1 scene. BomMode is static, so other
 * scripts can read the current choice directly.
 */
using UnityEngine;

public class play_control : MonoBehaviour {
    public static int BomMode;
	// Use this for initialization
	void Start () {
        // This is read before the two layout calls so the first screen matches the saved mode. A
        // saved value outside 0 to 4 matches no branch and leaves the scene layout unchanged.
        BomMode = PlayerPrefs.GetInt("bommode");
        playcontrol();
        dotcontrol();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void playcontrol()
    {
        // Exactly one of the five objects gets unit scale and the other four are collapsed to
        // zero. For example, mode 2 shows only play_3.
        if (BomMode == 0)
        {
            GameObject.Find("play_1").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("play_2").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_3").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_4").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_5").transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (BomMode == 1)
        {
            GameObject.Find("play_1").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_2").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("play_3").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_4").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_5").transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (BomMode == 2)
        {
            GameObject.Find("play_1").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_2").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_3").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("play_4").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_5").transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (BomMode == 3)
        {
            GameObject.Find("play_1").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_2").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_3").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_4").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("play_5").transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (BomMode == 4)
        {
            GameObject.Find("play_1").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_2").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_3").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_4").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("play_5").transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    void dotcontrol()
    {
        // The marker moves 50 units per mode from x = -200, so mode 2 puts it at -100 and mode 4
        // at 0. It always stays at y = 220.
        if (BomMode == 0)
        {
            GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-200f, 220f, 0f);
        }
        if (BomMode == 1)
        {
            GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-150f, 220f, 0f);
        }
        if (BomMode == 2)
        {
            GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-100f, 220f, 0f);
        }
        if (BomMode == 3)
        {
            GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-50f, 220f, 0f);
        }
        if (BomMode == 4)
        {
            GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(0, 220f, 0f);
        }
    }

    public void PreviousMode()
    {
        // This decrements first and then wraps. From 0 the value becomes -1, which the layout
        // calls ignore, and the second check then sets it to 4 and lays out again.
        if (BomMode >= 0)
        {
            BomMode--;
            playcontrol();
            dotcontrol();
        }
        if (BomMode < 0)
        {
            BomMode = 4;
            playcontrol();
            dotcontrol();
        }
    }

    public void NextMode()
    {
        // The same pattern runs going up: 4 becomes 5, which no layout branch matches, and then
        // wraps to 0.
        if (BomMode <= 4)
        {
            BomMode++;
            playcontrol();
            dotcontrol();
        }
        if (BomMode > 4)
        {
            BomMode = 0;
            playcontrol();
            dotcontrol();
        }
    }

    public void goplay()
    {
        // Saving here carries the choice into the loaded scene, where scripts read bommode from
        // PlayerPrefs in Start.
        PlayerPrefs.SetInt("bommode", BomMode);
        Application.LoadLevel("gameplay1");
    }
    
}
