/*
 * Sets the arrow count when the scene starts, using saved prefs and the scene name, and keeps a
 * text label showing it. Other code changes the shared static count through the static add,
 * decrement and query methods.
 */
using UnityEngine;
using UnityEngine.UI;
public class ArrowCounter : MonoBehaviour {
    public static Text tenText;
    public static  int ArrowCount;
    public int ten_add;
    private int levelnow2;

    void Awake()
    {
        levelnow2 = PlayerPrefs.GetInt("levelnow2");
    }
    // Use this for initialization
    void Start () {

        ten_add = PlayerPrefs.GetInt("tenadd");
        if (tenText == null)
        {
            // The static reference outlives the scene, but Unity's null check treats a destroyed
            // Text as null, so each new scene looks up ArrowText again.
            tenText = GameObject.Find("ArrowText").GetComponent<Text>();
        }
        ArrowCount = 20 + ten_add;
        if (PlayerPrefs.GetInt("bommode") == 3)
        {
            ArrowCount = 9999;
        }
        // The scene checks run after the prefs-based value and override it, so in "play" the count
        // is 10 even when bommode is 3.
        if (Application.loadedLevelName =="play")
        {
            ArrowCount = 10; 
        }
        if (Application.loadedLevelName=="play3")
        {
            ArrowCount = 5;
            if (levelnow2 == 16  || levelnow2==17 || levelnow2==12 || levelnow2 == 13 || levelnow2 == 19 || levelnow2 == 21 || levelnow2 == 22 || levelnow2==36 || levelnow2==41)
            {
                ArrowCount = 6;
            }
            // These checks run in order and the last match wins. Level 42 first gets 7 and then 8.
            // Level 25 gets 3 and then 30 from the multiple-of-five rule, and level 0 gets 30 the
            // same way.
            if(levelnow2==23 || levelnow2 == 24 || levelnow2 == 25 || levelnow2 == 26 || levelnow2 == 27 || levelnow2 == 28 || levelnow2 == 29 || levelnow2 == 1 || levelnow2 == 2 || levelnow2 == 3 || levelnow2 == 6|| levelnow2 == 31)
            {
                ArrowCount =3;
            }
            if (levelnow2 == 4 || levelnow2 == 14 || levelnow2 == 18)
            {
                ArrowCount = 4;
            }
            if (levelnow2 == 37 || levelnow2 == 38 || levelnow2 == 39 || levelnow2 == 42 || levelnow2 == 43 || levelnow2 == 44)
            {
                ArrowCount = 7;
            }
            if (levelnow2 == 42 || levelnow2 == 43 || levelnow2 == 44)
            {
                ArrowCount = 8;
            }
            if (levelnow2 % 5== 0)
            {
                ArrowCount = 30;
            }

        }
        if (Application.loadedLevelName=="playai")
        {
            ArrowCount = 999;
        }
        tenText.text =string.Empty+ArrowCount;
	}
	
	// Update is called once per frame
	void Update () {

        tenText.text = " " + ArrowCount;
        if(ArrowCount <=3)
        {
            tenText.color = Color.red;
        }
        if (ArrowCount > 3)
        {
            tenText.color = new Color32(255,238,8,255);
        }
    }
    public static  void addTen()
    {
        ArrowCount+=10;
    }
    public static void addTen1()
    {
        ArrowCount ++;
    }
    public static void DecrementArrows()
    {
        ArrowCount --;
    }
    public static bool  HasNoArrows()
    {
        // Reports true only when the count is exactly zero.
        return ArrowCount == 0;
    }
    public static int returnten()
    {
        return ArrowCount ;
    }
}
