/*
 * Wraps a platform client for one ad unit. The constructor creates the client with this object as
 * its listener and gives it the unit id. The public calls forward to the client, and the client
 * reports back through the IAdListener methods, each of which raises the matching event.
 */
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A full-screen ad for one ad unit; raises an event at each step of the ad's life.
    /// </summary>
    public class InterstitialAd : IAdListener
    {
        private IGoogleMobileAdsInterstitialClient client;
        public event Action AdLoaded;
        public event Action<string> AdFailedToLoad;
        public event Action AdOpened;
        public event Action AdClosing;
        public event Action AdClosed;
        public event Action AdLeftApplication;

        public InterstitialAd(string adUnitId)
        {
            client = new GoogleMobileAdsInterstitialClient(this);
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request) => client.LoadAd(request);

        public bool IsLoaded() => client.IsLoaded();

        public void Show() => client.ShowInterstitial();

        /// <summary>
        /// These are explicit interface members, so the Fire methods are reached only through
        /// IAdListener, as the client holds it; ?. skips an event that has no subscribers.
        /// </summary>
        void IAdListener.FireAdLoaded() => AdLoaded?.Invoke();

        void IAdListener.FireAdFailedToLoad(string message) => AdFailedToLoad?.Invoke(message);

        void IAdListener.FireAdOpened() => AdOpened?.Invoke();

        void IAdListener.FireAdClosing() => AdClosing?.Invoke();

        void IAdListener.FireAdClosed() => AdClosed?.Invoke();

        void IAdListener.FireAdLeftApplication() => AdLeftApplication?.Invoke();
    }
}
