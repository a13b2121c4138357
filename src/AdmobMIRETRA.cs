using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// The banner ad: made and loaded when the component wakes; the levels hide it while they play
/// and show it at their end or on pause.
/// </summary>
public class AdmobMIRETRA : MonoBehaviour {
	public string bannerId;
	public IBannerClient bannerView;

	void Awake () {
		bannerView = GoogleMobileAdsClientFactory.BuildBannerClient ();
		bannerView.CreateBannerView (bannerId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest ());
	}

	public void showBanner () {
		bannerView.ShowBannerView ();
	}

	public void hideBanner () {
		bannerView.HideBannerView ();
	}
}
