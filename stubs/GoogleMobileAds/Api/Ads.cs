// Stand-in for the Google Mobile Ads plug-in's Api classes, which can't be had here: the members
// that the project calls. Its network fills every request; a shown interstitial is closed by the
// user at once.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("banner ad loaded");
        }

        public void Destroy()
        {
            Console.WriteLine("banner ad destroyed");
        }
    }

    public class InterstitialAd
    {
        bool loaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("interstitial ad loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            loaded = false;
            Console.WriteLine("interstitial ad shown");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            Console.WriteLine("interstitial ad destroyed");
        }
    }
}
