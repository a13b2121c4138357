/*
 * Target hit handler: an arrowhead entering its trigger counts the hit in the persistent countper
 * key, spawns _no, hides the parent for two seconds, plays a sound, flashes a random liveText line
 * on the shared OnText label and adds to score and guiScore. control_achi_noti grants coins and
 * shows the achievement animation when the count lands exactly on a milestone.
 */
using UnityEngine;
using UnityEngine.UI;

public class no : MonoBehaviour 
{
	public GameObject _no;
	private Animator ani;
	public GameObject no_noti;
	public int countPer;
	public GameObject new_achi;
	public AudioClip no_sound;
	public int bommode;
	public static Text on_Text;
	public string[] liveText;


	void Start () 	
	{
		bommode=PlayerPrefs.GetInt("bommode");
		no_noti=GameObject.Find("no_noti");
		new_achi=GameObject.Find("new_achi");
		countPer=PlayerPrefs.GetInt("countper");
		ani=GameObject.Find("OnText").GetComponent<Animator>();
		if(on_Text==null)
		{
			on_Text=GameObject.Find("OnText").GetComponent<Text>();
		}

	}
	
	void Update () 
	{
	}
	
	void OnTriggerEnter2D(Collider2D collider)
	{		
		if (collider.gameObject.tag == "arrowhead") 
		{

			// Reads the key rather than the field so several instances share one running count;
			// the field copy from Start would miss hits counted by others.
			countPer=PlayerPrefs.GetInt("countper")+1;
			PlayerPrefs.SetInt("countper",countPer);
			control_achi_noti();
			Instantiate(_no, this.gameObject.transform.position,this.gameObject.transform.localRotation);
			// Deactivating the parent takes this collider with it; the Invoke below schedules
			// onActive to turn it back on two seconds later.
			this.gameObject.transform.parent.gameObject.SetActive(false);
			Invoke("onActive",2);	
			AudioSource.PlayClipAtPoint(no_sound, new Vector3(0, 0, 0)); 

			// liveText needs at least one entry; Random.Range with ints excludes the upper bound,
			// so the index runs from 0 to Length - 1.
			on_Text.text = string.Empty+liveText[UnityEngine.Random.Range(0, liveText.Length)];
			ani.SetTrigger("on_noti");
			Invoke("onNoti",1);
			
			score.addScore(); //score
			guiScore.addScore();
		}
	}

	void onNoti()
	{
		ani.SetTrigger("off_noti");
	}
	
	void onNew()
	{
		new_achi.GetComponent<Animator>().SetTrigger("off_noti");
		
	}
	
	public void control_achi_noti()
	{
		// With countper rising by one per hit, these equality checks make each milestone fire
		// once; since the count persists, reaching 10 in one session and 25 in another grants both
		// rewards.
		if (countPer == 10) 
		{
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);
			CoinCounter.addCoin10();
			CoinCounter.regSum();
		}
		if (countPer == 25)
		{
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.regSum();
		}
		if (countPer == 50)
		{
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.regSum();
		}
		if (countPer == 100)
		{
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.regSum();
		}
		if (countPer == 150)
		{
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);		
			CoinCounter.addCoin50();
			CoinCounter.regSum();

		}
		
		if (countPer == 200)
		{
			PlayerPrefs.SetInt("achi_per",6);
			new_achi.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNew",1);
			CoinCounter.addCoin50();
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.addCoin10();
			CoinCounter.regSum();
		}
	}
	
	void onActive()
	{
		this.gameObject.transform.parent.gameObject.SetActive(true);
	}
}
