/*
 * Runs a timed match against a computer score that rises by random steps on a repeating timer.
 * Once timer reports time up, it reveals this panel, compares the player's score, saves the
 * outcome to PlayerPrefs and calls the banner and interstitial components. The saved round index
 * sets the step interval and the round label, and a win moves that index up for the next match.
 */
using UnityEngine;
using UnityEngine.UI;

public class tiso_control_panel : MonoBehaviour {
    /// <summary>
    /// This field is static, so it counts Awake calls across scene loads. It decides how often the
    /// interstitial is shown.
    /// </summary>
    static int sessionCount = 0;
    AudioSource au;
    public AudioClip au_win;
    public AudioClip au_draw;
    public AudioClip au_lost;
    int tempsound;
    private AdmobMIRETRA_Interstitial interstitialAd;
    private AdmobMIRETRA bannerAd;
    public int score_com;
    public int match;
    public int win;
    public int lost;
    public int draw;
    public int _index;
    public int _cham;
    public int _runner;
    public float timeinvoke;
    public float timebegin;
    public int score_nhay;
    void Awake()
    {   sessionCount++;
        // Awake runs before any Start in the scene, so scripts that read bommode in Start, such as
        // the arrow and timer setup, see 0.
        PlayerPrefs.SetInt("bommode", 0);
        score_nhay = 6;
    }
    public void loadtour()
    {
        Application.LoadLevel("tournament");
    }

	// Use this for initialization
	void Start () {
        match = PlayerPrefs.GetInt("match");
        // The match counter goes up now but is saved only when time runs out, so leaving early
        // does not count a match.
        match++;
        _index = PlayerPrefs.GetInt("index");
        _cham = PlayerPrefs.GetInt("champion");
        _runner = PlayerPrefs.GetInt("runner");
        win = PlayerPrefs.GetInt("win");
        lost = PlayerPrefs.GetInt("lost");
        draw = PlayerPrefs.GetInt("draw");
        settimeinvoke();
        set_round_text();
        bannerAd = GameObject.Find("AdmobMIRETRA").GetComponent<AdmobMIRETRA>();
        bannerAd.hideBanner();
        interstitialAd = GameObject.Find("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial>();
        au = GetComponent<AudioSource>();
        gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        // The first step comes after 1.5 seconds. At index 5, for example, a step then follows
        // every 1.45 seconds.
        InvokeRepeating("nhayscore", 1.5f, timeinvoke);
    }
    void settimeinvoke()
    {
        // Lower rounds step more slowly, from 2 seconds at index 2 or below down to 1.45 seconds
        // at index 5.
        if (PlayerPrefs.GetInt("index")<=2)
        {
            timeinvoke = 2f;
        }
        if (PlayerPrefs.GetInt("index") == 3)
        {
            timeinvoke = 1.8f;
            
        }
        if (PlayerPrefs.GetInt("index") == 4)
        {
            timeinvoke = 1.65f;
        }
        if (PlayerPrefs.GetInt("index") == 5)
        {
            timeinvoke = 1.45f;
        }
    }
    void set_round_text()
    {
        if(_index==1)
        {
            GameObject.Find("round_text").GetComponent<Text>().text = "round of 32";
        }
        if (_index == 2)
        {
            GameObject.Find("round_text").GetComponent<Text>().text = "round of 16";
        }
        if (_index == 3)
        {
            GameObject.Find("round_text").GetComponent<Text>().text = "quarter final";
        }
        if (_index == 4)
        {
            GameObject.Find("round_text").GetComponent<Text>().text = "semi final";
        }
        if (_index == 5)
        {
            GameObject.Find("round_text").GetComponent<Text>().text = "final";
        }
        GameObject.Find("com_name1").GetComponent<Text>().text = PlayerPrefs.GetString("com_name");
        GameObject.Find("com_name2").GetComponent<Text>().text = PlayerPrefs.GetString("com_name");

    }
    void nhayscore()
    {   
        // With score_nhay at 6, each step adds 1 to 5 points, because the integer maximum is
        // excluded.
        score_com += Random.Range(1, score_nhay);
    }
    void setwintext()
    {
    
        if(score.returnscore()>score_com)
        {
          GameObject.Find("win_noti").GetComponent<Animator>().SetTrigger("oneasy");

          
            // setwintext runs every frame after time up. tempsound makes the sound and the saved
            // counters happen only once, while the trigger and the texts refresh on every frame.
            if (tempsound==0)
            {
                au.PlayOneShot(au_win, 1f);
                win++;
                _index++;
                // A win at index 5 raises it to 6, which counts as a championship and calls
                // CoinCounter.addCoin50.
                if (_index>=6)
                {
                    _cham++;
                    CoinCounter.addCoin50();
                }
                PlayerPrefs.SetInt("index",_index);
                PlayerPrefs.SetInt("win",win);
                PlayerPrefs.SetInt("champion",_cham);
                tempsound = 1;
                
            }
        }
        if (score.returnscore() == score_com)
        {
          GameObject.Find("draw_noti").GetComponent<Animator>().SetTrigger("oneasy");
            if (tempsound==0)
            {
                au.PlayOneShot(au_draw, 1f);
                draw++;
                PlayerPrefs.SetInt("draw", draw);
                tempsound =1;
                GameObject.Find("continue").transform.localScale = new Vector3(0f, 0f, 0f);
                GameObject.Find("replay_bt").transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }
        if (score.returnscore() < score_com)
        {
            GameObject.Find("lost_noti").GetComponent<Animator>().SetTrigger("oneasy");
            if (tempsound == 0)
            {
                au.PlayOneShot(au_lost, 1f);
                lost++;
                PlayerPrefs.SetInt("lost", lost);
                PlayerPrefs.SetInt("elim", 1);
                // A loss in the index 5 round raises the runner count.
                if (_index==5)
                {
                    _runner++;
                }
                PlayerPrefs.SetInt("runner", _runner);
                tempsound = 1;
            }
        }

        GameObject.Find("matchText").GetComponent<Text>().text = string.Empty+match;
        GameObject.Find("winText").GetComponent<Text>().text = string.Empty+ win;
        GameObject.Find("drawText").GetComponent<Text>().text = string.Empty+draw;
        GameObject.Find("lostText").GetComponent<Text>().text = string.Empty+lost;

    }
    
	// Update is called once per frame
	void Update () {

        GameObject.Find("you_score").GetComponent<Text>().text =string.Empty+score.returnscore();
        GameObject.Find("you_score1").GetComponent<Text>().text = string.Empty + score.returnscore();
        GameObject.Find("com_score").GetComponent<Text>().text = string.Empty + score_com;





        if (timer.IsTimeUp())
        {
            // Stops the computer's scoring so its total is fixed before the comparison.
            CancelInvoke();
            Destroy(GameObject.Find("Arrow"));
            GameObject.Find("com_score1").GetComponent<Text>().text = string.Empty + score_com;
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            PlayerPrefs.SetInt("match", match);
            setwintext();
            bannerAd.showBanner();
            // The reset to 0 means the ad shows once on every second load. The first load leaves
            // the count at 1, and the second reaches 2 and shows it.
            if (sessionCount>=2)
            {
                interstitialAd.showInterstitial();
                sessionCount = 0;
            }
        }
    }
}
