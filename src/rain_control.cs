/*
 * At scene start, turns rain on by chance or, when the saved xmas value is 1, turns it off and
 * hides the sun. While active, it stops the rain sound when the game is paused.
 */
using UnityEngine;

public class rain_control : MonoBehaviour {
    public AudioSource rainsound;
    public int xmas;
    // Use this for initialization
    void Start () {
        xmas = PlayerPrefs.GetInt("xmas");
        if (xmas == 0)
        {
            GameObject.Find("snowmod").SetActive(false);
            // Random.Range(0, 10) yields 0 to 9, so 7, 8 and 9 give a 30 percent chance of rain.
            if (Random.Range(0, 10) >= 7)
            {
                gameObject.SetActive(true);
                rainsound.Play();
            }
            else
            {
                gameObject.SetActive(false);
                rainsound.Stop();
            }
        }
        if (xmas == 1)
        {
            gameObject.SetActive(false);
            rainsound.Stop();
            GameObject.Find("sun").transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
	
	// Update is called once per frame
	void Update () {
	    // Update runs only while this object is active, so a disabled rain object never restarts
	    // its sound here.
	    if(Time.timeScale==0)
        {
            rainsound.Stop();
        }
        if (Time.timeScale==1f && rainsound.isPlaying==false)
        {
            rainsound.Play();
        }
    }
}
