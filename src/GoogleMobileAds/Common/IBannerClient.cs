using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The banner client which allows to set callbacks for ad events and load ads.
    public interface IBannerClient
    {
        /// <summary>
        /// C# events do not replay past raises. A handler attached after LoadAd completes misses
        /// OnAdLoaded, so subscribe before loading.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates the banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates the banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Load a banner ad.
        void LoadAd(AdRequest request);

        // Shows the ad.
        void ShowBannerView();

        // Hides the ad.
        void HideBannerView();

        // Destroys the ad.
        void DestroyBannerView();
    }
}
