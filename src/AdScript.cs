using System;
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows the banner and keeps an interstitial ready. When the interstitial closes, the action set
/// before it was shown runs.
/// </summary>
public class AdScript : MonoBehaviour {

    public const int SHOW_SETTINGS_ON_MAIN_SCREEN = 1;
    public static InterstitialAd interstitial;
    public static BannerView bannerView;

    // Google's sample ad units.
    private const string bannerAdUnitId = "ca-app-pub-3940256099942544/6300978111";
    private const string interstitialAdUnitId = "ca-app-pub-3940256099942544/1033173712";
    private static int postIntersititalAction;

    // Use this for initialization
    void Start() {
        bannerView = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
        if (!NeedleScript.adsremoved) bannerView.LoadAd(new AdRequest.Builder().Build());
        requestInterstitial();
    }

    public static void setPostIntersititalAction(int action)
    {
        postIntersititalAction = action;
    }

    private static void requestInterstitial()
    {
        interstitial = new InterstitialAd(interstitialAdUnitId);
        interstitial.OnAdClosed += handleInterstitialClosed;
        if (!NeedleScript.adsremoved) interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    private static void handleInterstitialClosed(object sender, EventArgs args)
    {
        int action = postIntersititalAction;
        postIntersititalAction = 0;
        if (action == SHOW_SETTINGS_ON_MAIN_SCREEN) UIScript.instance.showSettings();
        interstitial.Destroy();
        requestInterstitial();
    }
}
