/*
 * Holds the current score in a static field shared with other scripts, resets it at each scene
 * start and redraws ScoreText every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class score : MonoBehaviour {
  
   public static int _score;
    private static int best;
    public static Text scoreText = null;
    
    // Use this for initialization
    void Start () {
        _score = 0;
        if (scoreText == null)
        {
            scoreText = GameObject.Find("ScoreText").GetComponent<Text>();
        }
    }
	
	// Update is called once per frame
	void Update () {
        scoreText.text = string.Empty + _score;
	}

    public static void addScore()
    {
        _score++;
        if(_score > best)
        {
            best = _score;
        }
    }
    public static void truScore()
    {
        // Subtracts three with no floor, so the score can go below zero.
        _score -= 3;
    }

    public static int returnscore()
    {
      return  _score;
    }
}
