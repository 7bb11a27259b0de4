using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The NativeExpressAd client which allows to set callbacks for ad events and load ads.
    public interface INativeExpressAdClient
    {
        /// <summary>
        /// This uses the same event set as the banner client. Events raised before a handler is
        /// attached are not replayed, so subscribe before LoadAd.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates the NativeExpress ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates the NativeExpress ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Load a NativeExpress ad.
        void LoadAd(AdRequest request);

        // Shows the ad.
        void ShowNativeExpressAdView();

        // Hides the ad.
        void HideNativeExpressAdView();

        // Destroys the ad.
        void DestroyNativeExpressAdView();
    }
}
