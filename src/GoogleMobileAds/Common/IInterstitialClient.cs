using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The interstitial client which allows to set callbacks for ad events and load ads.
    public interface IInterstitialClient
    {
        /// <summary>
        /// Handlers attached after loading miss OnAdLoaded because events do not replay. IsLoaded
        /// can be polled instead before calling ShowInterstitial.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates an interstitial.
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Checks if the interstitial ad has been loaded.
        bool IsLoaded();

        // Shows the interstitial on the screen.
        void ShowInterstitial();

        // Destroys the interstitial
        void DestroyInterstitial();
    }
}
