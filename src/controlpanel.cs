/*
 * Drives the game-over panel. The panel is hidden by zero scale at Start and becomes visible once
 * any end condition from timer, BombCounter, ArrowCounter, heart or deadland holds. At that point
 * it shows the banner ad and the notification that matches the cause. The static sessionCount,
 * together with a time-based flag, decides when an interstitial ad is shown.
 */
using UnityEngine;

public class controlpanel : MonoBehaviour {

	private character_move cung;
	private AudioSource au;
	/// <summary>
	/// This is static, so it survives scene reloads. It starts at 1 and each Awake adds 1, so the
	/// first panel sees 2 and the second sees 3, which meets the interstitial threshold.
	/// </summary>
	private static int sessionCount = 1;
	public AudioClip au_fail;
	public int temp;
	public int temp2;
	AdmobMIRETRA_Interstitial interstitialAd;
	AdmobMIRETRA bannerAd;
	void Awake() {
		sessionCount++;
	}
	// Use this for initialization
	void Start () {
		bannerAd = GameObject.Find ("AdmobMIRETRA").GetComponent<AdmobMIRETRA> ();
		bannerAd.hideBanner ();
		interstitialAd = GameObject.Find ("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial> ();
		temp=0;
		temp2=0;
		au=GetComponent<AudioSource>();
		gameObject.transform.localScale=new Vector3(0,0,0);
	}
	void showInter(){
		interstitialAd.showInterstitial ();
	}
	public int SessionCountSnapshot;
	public float TimeSinceLoad;
	public float ShowInterstitialFlag;
	// Update is called once per frame
	void Update () {
		TimeSinceLoad = Time.timeSinceLevelLoad;
		SessionCountSnapshot = sessionCount;
		// The half-second window catches frames just after 100 s of level time. The sessionCount
		// != 0 test skips it right after an interstitial has reset the count.
		if(TimeSinceLoad > 100.0f && TimeSinceLoad < 100.5f && sessionCount != 0) ShowInterstitialFlag = 1.0f;
		if(timer.IsTimeUp()||BombCounter.hetbom()||ArrowCounter.HasNoArrows()||heart.hetHeart()||deadland.isDead()){
			  bannerAd.showBanner (); 
			// Resetting sessionCount to 0 means the next interstitial needs three more Awakes
			// unless the 100 s flag is set again.
			if(sessionCount>=3||ShowInterstitialFlag==1){
				interstitialAd.showInterstitial();
				ShowInterstitialFlag=0;
				sessionCount=0;
				TimeSinceLoad=0;
			}
			temp=1;
			gameObject.transform.localScale=new Vector3(1,1,1);
			GameObject.Find("obnew").transform.localScale=new Vector3(1,1,1);
			if(timer.IsTimeUp())
			GameObject.Find("hetgio_noti").GetComponent<Animator>().SetTrigger("oneasy");
			if(ArrowCounter.HasNoArrows()){
				GameObject.Find("hetten_noti").GetComponent<Animator>().SetTrigger("oneasy");
				// Moving the other notifications far off-screen leaves only the arrow message
				// visible when several end conditions hold at once.
				GameObject.Find("hetgio_noti").transform.position=new Vector3(50000,0,0);
				GameObject.Find("hetbom_noti").transform.position=new Vector3(50000,0,0);
			}
			if(BombCounter.hetbom()){
				GameObject.Find("hetbom_noti").GetComponent<Animator>().SetTrigger("oneasy");
				GameObject.Find("hetgio_noti").transform.position=new Vector3(50000,0,0);
				GameObject.Find("hetten_noti").transform.position=new Vector3(50000,0,0);
			}
			if(heart.hetHeart()){
				GameObject.Find("hetheart_noti").GetComponent<Animator>().SetTrigger("oneasy");
			}
		}
		// temp2 latches, so the fail sound plays once even though the end condition stays true
		// every frame.
		if(temp==1 && temp2==0){
			temp2=1;
			au.PlayOneShot (au_fail, 1);
		}
	}
}
