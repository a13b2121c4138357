/*
 * Reads saved progress counters once at start and reveals the marks ok1 to ok19, scaling each to
 * full size when its counter reaches a threshold. Marks are never hidden here, so any mark not
 * reached keeps the scale the scene gives it.
 */
using UnityEngine;

public class ticker_control : MonoBehaviour {
    private int score;
    private int theme;
    private int rain;
    private int perfect;
    private int time;
    private int ten;
    private int chim;
	void Start () {
        score = PlayerPrefs.GetInt("achi_score");
        theme = PlayerPrefs.GetInt("theme");
        rain= PlayerPrefs.GetInt("achi_rain");
        perfect = PlayerPrefs.GetInt("countper");
        time = PlayerPrefs.GetInt("timeadd");
        ten = PlayerPrefs.GetInt("tenadd");
        chim = PlayerPrefs.GetInt("countchim");
        ok_control();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ok_control()
    {
        // The checks are independent and cumulative, so a saved achi_score of 3 reveals ok1, ok2
        // and ok3.
        if(score>=1)
        {
            // GameObject.Find returns only active objects, so each okN must exist and be active or
            // this assignment throws.
            GameObject.Find("ok1").transform.localScale = new Vector3(1f, 1f, 1f);
   
        }
        if (score >= 2)
        {
            GameObject.Find("ok2").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (score >= 3)
        {
            GameObject.Find("ok3").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (score >= 4)
        {
            GameObject.Find("ok4").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (score >= 5)
        {
            GameObject.Find("ok5").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (score >= 6)
        {
            GameObject.Find("ok6").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (score >= 7)
        {
            GameObject.Find("ok7").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        // The countper tiers work the same way: a count of 60 reveals ok8, ok9 and ok10.
        if (perfect >= 10)
        {
            GameObject.Find("ok8").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (perfect >= 25)
        {
            GameObject.Find("ok9").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (perfect >= 50)
        {
            GameObject.Find("ok10").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (perfect >= 100)
        {
            GameObject.Find("ok11").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (perfect >= 150)
        {
            GameObject.Find("ok12").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (perfect >= 200)
        {
            GameObject.Find("ok13").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        // The countchim tiers at 10, 25, 50 and 100 reveal ok14 to ok17.
        if (chim >= 10)
        {
            GameObject.Find("ok14").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (chim >= 25)
        {
            GameObject.Find("ok15").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (chim >= 50)
        {
            GameObject.Find("ok16").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (chim >= 100)
        {
            GameObject.Find("ok17").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        // These two need the saved value to equal 80 exactly, so 79 or 81 reveals nothing.
        if (time == 80)
        {
            GameObject.Find("ok18").transform.localScale = new Vector3(1f, 1f, 1f);

        }
        if (ten == 80)
        {
            GameObject.Find("ok19").transform.localScale = new Vector3(1f, 1f, 1f);

        }
    }
}
