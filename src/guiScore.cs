/*
 * Tracks the run's score in static fields and keeps a per-mode best. The "bommode" value 0–4
 * chooses which PlayerPrefs key is read and written. Other scripts change the score through
 * addScore and truScore. Update shows the "new" badge once the score passes the stored record.
 * When any end condition holds, it saves best, fills in the result texts, and reveals medals by
 * mode-specific thresholds.
 */
using UnityEngine;

public class guiScore : MonoBehaviour {

	
	private static int best;
	private GameObject newBadge;
	
	public static int score = 0;
	
	public static UnityEngine.UI.Text bestText;
	
	public int bommode;

	// Use this for initialization
	void Start () {
		bommode=PlayerPrefs.GetInt("bommode");
		if (bestText == null)
		{
			bestText = GameObject.Find("BestText").GetComponent<UnityEngine.UI.Text>();
		}
		newBadge=GameObject.Find("new");
		
		// Statics survive scene reloads, so the score must be cleared here at the start of each
		// run.
		score=0;

		if(bommode==0){
			best = PlayerPrefs.GetInt("best",0);
		}
		if(bommode==1){
			best = PlayerPrefs.GetInt("bestbom");
		}
		if(bommode==2){
			best = PlayerPrefs.GetInt("bestextra");
		}
		if(bommode==3){
			best = PlayerPrefs.GetInt("bestgai");
		}
		if(bommode==4){
			best = PlayerPrefs.GetInt("besttap");
		}
		
	}
	
	public static void addScore(){
		score++;
		// best only rises with score, so for modes 0–4 writing it back at the end never lowers the
		// stored record.
		if(score>best) best=score;
	}
	
	public static void truScore(){
		// There is no floor, so a score of 2 becomes -1. best is left unchanged.
		score-=3;
	}
	
	// Update is called once per frame
	void Update () {
		// The comparison uses the stored record rather than best, because addScore has already
		// raised best to match score.
		if((score>PlayerPrefs.GetInt("best")&&bommode==0)||
		(score>PlayerPrefs.GetInt("bestbom")&&bommode==1)||
		(score>PlayerPrefs.GetInt("bestextra")&&bommode==2)||
		(score>PlayerPrefs.GetInt("bestgai")&&bommode==3)||
		(score>PlayerPrefs.GetInt("besttap")&&bommode==4)){
				newBadge.transform.localScale=new Vector3(1,1,1);
		}
		// This runs every frame while an end condition holds, so the save and the text updates
		// repeat each frame.
		if(timer.IsTimeUp()||BombCounter.hetbom()||ArrowCounter.HasNoArrows()||heart.hetHeart()||deadland.isDead()){
			if(bommode==0)
				PlayerPrefs.SetInt("best",best);
			if(bommode==1)
				PlayerPrefs.SetInt("bestbom",best);
			if(bommode==2)
				PlayerPrefs.SetInt("bestextra",best);
			if(bommode==3)
				PlayerPrefs.SetInt("bestgai",best);
			if(bommode==4)
				PlayerPrefs.SetInt("besttap",best);
			bestText.text = "" + best;
			GameObject.Find("txt_score").GetComponent<UnityEngine.UI.Text>().text = "" + score;
			GameObject.Find("SumText").GetComponent<UnityEngine.UI.Text>().text = "" + PlayerPrefs.GetInt("sumcoin");
			// Thresholds are 100/200/300 for bronze/silver/gold in modes 0, 2 and 4, 10/20/30 in
			// mode 1, and 50/100/150 in mode 3. Medals accumulate, so a score of 250 in mode 0
			// reveals both bronze and silver.
			if( ( PlayerPrefs.GetInt("bommode") ==0 && score>=100 )||
			    ( PlayerPrefs.GetInt("bommode") ==1 && score>=10 )  ||
				( PlayerPrefs.GetInt("bommode") ==2 && score>=100 ) ||
			    ( PlayerPrefs.GetInt("bommode") ==3 && score>=50 )  ||
			    ( PlayerPrefs.GetInt("bommode") ==4 && score>=100 )){
					GameObject.Find("bronze").transform.localScale=new Vector3(1,1,1);
				
			}
			if( ( PlayerPrefs.GetInt("bommode") ==0 && score>=200 )||
			    ( PlayerPrefs.GetInt("bommode") ==1 && score>=20 )  ||
			    ( PlayerPrefs.GetInt("bommode") ==2 && score>=200 ) ||
			    ( PlayerPrefs.GetInt("bommode") ==3 && score>=100 )  ||
			    ( PlayerPrefs.GetInt("bommode") ==4 && score>=200 )){
					GameObject.Find("silver").transform.localScale=new Vector3(1,1,1);
				
			}
			if( ( PlayerPrefs.GetInt("bommode") ==0 && score>=300 )||
			    ( PlayerPrefs.GetInt("bommode") ==1 && score>=30 )  ||
			    ( PlayerPrefs.GetInt("bommode") ==2 && score>=300 ) ||
			    ( PlayerPrefs.GetInt("bommode") ==3 && score>=150 )  ||
			    ( PlayerPrefs.GetInt("bommode") ==4 && score>=300 )){
					GameObject.Find("gold").transform.localScale=new Vector3(1,1,1);
				
			}
		}
	}
}
