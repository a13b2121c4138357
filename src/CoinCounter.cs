/*
 * Keeps two static coin tallies: a per-round count shown on screen and a lifetime total saved
 * under the "sumcoin" preference key. Each add method raises both tallies by the same amount, and
 * Start resets the round count and reloads the total.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinCounter : MonoBehaviour {

	public static int sum_coin;

	public static int _coin = 0;

	private static int best;

	public static Text coinText;

	public static void addCoin(){
		_coin += 1;
		sum_coin += 1;
	}
	public static void addCoin10(){
		_coin += 10;
		sum_coin += 10;
	}
	public static void addCoin5(){
		_coin += 5;
		sum_coin += 5;
	}
	public static void addCoin50(){
		_coin += 50;
		sum_coin += 50;
	}

	public static void regSum(){
		PlayerPrefs.SetInt ("sumcoin", sum_coin);
	}

	// Use this for initialization
	void Start () {
		if (coinText == null) {
			coinText = GameObject.Find ("CoinText").GetComponent<Text> ();
		}
		_coin = 0;
		// GetInt returns 0 when the key is missing, so the total starts from zero.
		sum_coin = PlayerPrefs.GetInt ("sumcoin");
	}
	
	// Update is called once per frame
	void Update () {
		coinText.enabled = true;
		coinText.text = " " + _coin;
		// Once any end condition holds, the label gains a plus sign and the total is saved again
		// on every frame.
		if (timer.IsTimeUp () || BombCounter.hetbom () || ArrowCounter.HasNoArrows () || heart.hetHeart () || deadland.isDead ()) {
			coinText.text = "+ " + _coin;
			PlayerPrefs.SetInt ("sumcoin", sum_coin);
		}
	}
}
