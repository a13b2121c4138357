/*
 * Holds the static life count, which is 10 at Start or 1 in mode 4. truHeart removes one life, and
 * hetHeart reports zero or fewer. Update mirrors the count into HeartText and triggers the "tim"
 * animation while 3 or fewer lives remain.
 */
using UnityEngine;

public class heart : MonoBehaviour {

	public static UnityEngine.UI.Text heartText;

	public static int _heart;

	// Use this for initialization
	void Start () {
		_heart=10;
		if(PlayerPrefs.GetInt("bommode")==4){
			_heart=1;
		}
		if (heartText == null)
		{
			heartText = GameObject.Find("HeartText").GetComponent<UnityEngine.UI.Text>();
		}
	}
	
	// Update is called once per frame
	void Update () {
		heartText.text = " " + _heart;
		if(_heart<=3)
			GameObject.Find("ButtonHeart").GetComponent<Animator>().SetTrigger("tim");
	}

	public static void truHeart(){
		_heart--;
	}

	public static bool hetHeart(){		
		return _heart <= 0;
	}

}
