/*
 * When time runs out or deadland reports death, this buckets the stored coin total, checks the
 * theme flags, and writes a shop hint into the shared over_text label.
 */
using UnityEngine;

public class cover_text : MonoBehaviour {

	
	public static UnityEngine.UI.Text overText;
	
	// Use this for initialization
	void Start () {
		if (overText == null)
		{
			overText = GameObject.Find("over_text").GetComponent<UnityEngine.UI.Text>();
		}
	}
	void Update () {
		if(timer.IsTimeUp()||deadland.isDead()){
			check_text();
		}

	}
	public void  check_text(){
		if(checkcoin()>0&&!themeunlock()){
			overText.text="Go shop to unlock themes and items !";
		}
		// This check runs after the first one, so with 100+ coins and a theme unlocked this
		// message wins. With 50–99 coins and a theme unlocked, neither message is written.
		if(checkcoin()==2&&themeunlock()){
			overText.text="Go shop to unlock \nmore items !";
		}
	}
	/// <summary>
	/// Buckets "sumcoin" as follows: under 50 gives 0, 50–99 gives 1, and 100 or more gives 2.
	/// </summary>
	public int checkcoin(){
		if(PlayerPrefs.GetInt("sumcoin")<50){
				return 0;
		}
		else if(PlayerPrefs.GetInt("sumcoin")>=50&&PlayerPrefs.GetInt("sumcoin")<100){
				return 1;
		}
		else if(PlayerPrefs.GetInt("sumcoin")>=100){
				return 2;
		}

		return -1;
	}
	public bool themeunlock(){
		if(PlayerPrefs.GetInt("theme2")==1||PlayerPrefs.GetInt("theme3")==1||PlayerPrefs.GetInt("theme4")==1){
				return true;
		}
		return false;
	}
}
