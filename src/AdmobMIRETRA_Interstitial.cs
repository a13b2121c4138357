using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// The full-screen ad: loaded when the component wakes and shown, once loaded, when a script asks.
/// </summary>
public class AdmobMIRETRA_Interstitial : MonoBehaviour {
	public string interstitialId;
	public IInterstitialClient interstitial;

	void Awake () {
		interstitial = GoogleMobileAdsClientFactory.BuildInterstitialClient ();
		interstitial.CreateInterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest ());
	}

	public void showInterstitial () {
		if (interstitial.IsLoaded ()) {
			interstitial.ShowInterstitial ();
		}
	}
}
