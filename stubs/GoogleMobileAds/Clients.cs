// Stands in for the Google Mobile Ads SDK: clients that serve no ad and keep what they were asked to do.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

#pragma warning disable 67 // the SDK's events that nothing here raises

namespace GoogleMobileAds
{
	public static class GoogleMobileAdsClientFactory
	{
		public static IBannerClient BuildBannerClient () { return new BannerClient (); }
		public static IInterstitialClient BuildInterstitialClient () { return new InterstitialClient (); }
	}

	public class BannerClient : IBannerClient
	{
		public bool made, loaded, showing;
		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public void CreateBannerView (string adUnitId, AdSize adSize, AdPosition position) { made = true; }
		public void CreateBannerView (string adUnitId, AdSize adSize, int x, int y) { made = true; }
		/// <summary>
		/// Here a load completes at once and raises no event; the SDK loads asynchronously and
		/// raises OnAdLoaded.
		/// </summary>
		public void LoadAd (AdRequest request) { loaded = made; }
		public void ShowBannerView () { showing = loaded; }
		public void HideBannerView () { showing = false; }
		public void DestroyBannerView () { made = loaded = showing = false; }
	}

	public class InterstitialClient : IInterstitialClient
	{
		public bool made, loaded;
		public int shown;
		public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public void CreateInterstitialAd (string adUnitId) { made = true; }
		public void LoadAd (AdRequest request) { loaded = made; }
		public bool IsLoaded () { return loaded; }
		public void ShowInterstitial () { if (loaded) shown++; }
		public void DestroyInterstitial () { made = loaded = false; }
	}
}
