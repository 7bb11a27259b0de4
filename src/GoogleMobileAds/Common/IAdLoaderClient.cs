using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The AdLoader client which allows to set callbacks for ad events and load ads.
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Failed requests arrive here. Successful loads come through
        /// OnCustomNativeTemplateAdLoaded.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Load an ad with a AdRequest
        void LoadAd(AdRequest request);
    }
}
