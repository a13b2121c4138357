/*
 * Static score raised by addScore and written to the ScoreText label every frame; Start zeroes it,
 * and best, held only in memory, tracks the highest value reached.
 */
using UnityEngine;
using UnityEngine.UI;

public class newtext : MonoBehaviour 
{
	public static Text scoreText = null;
	public static Text coinText;
	public static Text timeText;
	public static Text arrowText;
	public static int _score;
	private static int best;

	void Start () 
	{

		if (scoreText == null) 
		{
			scoreText= GameObject.Find("ScoreText").GetComponent<Text>();
		}

		_score = 0;

		
	}
	
	void Update () 
	{
		scoreText.text = string.Empty + _score;
	}

	public static void addScore()
	{
		_score++;
		if (_score > best) 
		{
			best = _score;
		}
	}

}
