// Stand-in for the Google Mobile Ads platform SDK and its ad server: an ad loads at once, shows as a console line.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class GoogleMobileAdsInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        IAdListener listener;
        string adUnitId;
        bool loaded;

        public GoogleMobileAdsInterstitialClient(IAdListener listener) => this.listener = listener;

        public void CreateInterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request)
        {
            loaded = !string.IsNullOrEmpty(adUnitId);
            if (loaded)
                listener.FireAdLoaded();
            else
                listener.FireAdFailedToLoad("No ad unit id was given.");
        }

        public bool IsLoaded() => loaded;

        /// <summary>
        /// Here the ad opens and closes at once; with the real SDK it closes only when the user
        /// dismisses it.
        /// </summary>
        public void ShowInterstitial()
        {
            if (!loaded)
                return;
            loaded = false;
            Console.WriteLine("Interstitial ad shown for ad unit " + adUnitId);
            listener.FireAdOpened();
            listener.FireAdClosing();
            listener.FireAdClosed();
        }

        public void DestroyInterstitial() => loaded = false;

        public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey) { }
    }
}
