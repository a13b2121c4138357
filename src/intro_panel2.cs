/*
 * Shows the stage number and arrow count when the scene starts, then nearly freezes play by
 * setting timeScale to 0.0001. begin restores normal speed, reveals the bow, hand, score and medal
 * panels by scale, and removes the intro panel.
 */
using UnityEngine;

public class intro_panel2 : MonoBehaviour {

	public AudioClip au_clap;
	// Use this for initialization
	void Start () {
		GameObject.Find("StageText").GetComponent<UnityEngine.UI.Text>().text = "STAGE "+ PlayerPrefs.GetInt("levelnow2");
		GameObject.Find("tutoText").GetComponent<UnityEngine.UI.Text>().text = "Achieve the target score with "+ ArrowCounter.returnten() + " arrows";
		Time.timeScale=0.0001f;
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void begin(){
		// The value must be exactly 1, because gun only fires when Time.timeScale == 1.
		Time.timeScale=1;
		AudioSource.PlayClipAtPoint(au_clap,Vector3.zero);
		GameObject.Find("Bow").transform.localScale=new Vector3(1,1,1);
		GameObject.Find("HandParent").transform.localScale=new Vector3(1,1,1);
		GameObject.Find("ScorePanel").transform.localScale=new Vector3(1,1,1);
		GameObject.Find("MedalsPanel").transform.localScale=new Vector3(1,1,1);

		Destroy(gameObject);
	}
}
