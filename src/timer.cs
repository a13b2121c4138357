/*
 * Counts down a deadline for each scene, shared through static fields. Start sets the absolute end
 * time and Update shows the whole seconds left. Other scripts extend the deadline or ask whether
 * it has passed.
 */
using UnityEngine;
using UnityEngine.UI;
public class timer : MonoBehaviour {
    public static Text timeText = null;
    private static int best;
    public static float endTime;
    public static float timeLeft;
    public float t;
    public int time_add;

	// Use this for initialization
	void Start () {
        if (timeText == null)
        {
            timeText = GameObject.Find("TimeText").GetComponent<Text>();
        }
        time_add = PlayerPrefs.GetInt("timeadd");

        // endTime is an absolute level time, so with a saved timeadd of 10 the deadline is about
        // 41 seconds after load.
        endTime = Time.timeSinceLevelLoad +31+time_add;
        if (PlayerPrefs.GetInt("bommode")>=3 && Application.loadedLevelName== "gameplay1")
        {
            endTime = 9999;
        }
        if (Application.loadedLevelName=="playai")
        {
            endTime = Time.timeSinceLevelLoad + 31;
            if (PlayerPrefs.GetInt("index")==5)
            {
                endTime = Time.timeSinceLevelLoad + 46;
            }
        }
        timeText.text = string.Empty + endTime.ToString();
    }
	
	// Update is called once per frame
	void Update () {
        t = Time.timeSinceLevelLoad;
        timeText.enabled = true;
        // timeLeft changes only before the deadline, so after the deadline the display keeps its
        // last value.
        if (endTime > Time.timeSinceLevelLoad)
        {
            timeLeft = endTime - Time.timeSinceLevelLoad;
        }
        // The cast truncates, so 5.9 seconds shows as 5 and is already red.
        int seconds = (int)timeLeft;
        timeText.text = " " +seconds;
        if (seconds <= 5)
        {
            timeText.color = Color.red;
        }
        if (seconds > 5)
        {
            timeText.color = new Color32(255, 238, 8, 255);

        }
        }
        public static void addTime()
    {
        endTime += 10;
    }
    public static bool IsTimeUp()
    {
        return endTime <= Time.timeSinceLevelLoad;
    }
}
