/*
 * Keeps one interstitial for a fixed ad unit, created on first call, loads an ad whenever none is
 * ready, and shows it only when asked and loaded.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public static class AdController {

	static InterstitialAd interstitial;

	public static void ShowInterstitial(bool bShow)
	{
		if(interstitial == null)
		{
			interstitial = new InterstitialAd("ca-app-pub-3940256099942544/1033173712");
			interstitial.AdFailedToLoad += message => Debug.Log(message);
		}
		if(!interstitial.IsLoaded())
			interstitial.LoadAd(new AdRequest());
		if(bShow && interstitial.IsLoaded())
			interstitial.Show();
	}
}
