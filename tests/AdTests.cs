/*
 * Drives the host with scripted taps and checks the ad flow. A settings tap goes through an
 * interstitial before the canvas shows. A declined store purchase leaves the ads in place. An
 * approved purchase writes a flag to the player prefs file, and a later run that reuses the same
 * home then shows no ads.
 */
using System.IO;
using UnityEngine.Purchasing;
using Xunit;

public class AdTests
{
    [Fact]
    public void TheSettingsOpenThroughTheInterstitialWithThePostActionRun()
    {
        // The second clickSettings shows the interstitial again, so the ad runs on each opening
        // and not only the first.
        var output = App.Run("UIObject clickSettings\nUIObject closeSettings\nUIObject clickSettings\n");
        App.Shows(output, "banner ad loaded", "interstitial ad shown", "***Clicked", "SettingsCanvas: shown", "*****Ad Shown",
            "analytics screen: Intersitial Ad", "SettingsCanvas: hidden", "interstitial ad shown", "SettingsCanvas: shown");
    }

    [Fact]
    public void TheUnpaidStoreLeavesTheAds()
    {
        var output = App.Run("UIObject removeAdsButtonClicked\nUIObject restoreAllPurchases\nUIObject clickSettings\n");
        App.Shows(output, "Purchase of com.bradatra.utilities.speedometer.removeads failed: PaymentDeclined", "analytics event: Ads, Remove, Clicked, 0",
            "RestorePurchases result: True. Only a restored purchase removes the ads.", "interstitial ad shown");
        Assert.False(NeedleScript.adsremoved);
    }

    [Fact]
    public void AnApprovedPurchaseRemovesTheAds()
    {
        string home = App.NewHome();
        // The module is one shared instance, so this flag outlives the run. The finally block
        // clears it, or later tests would also get approved purchases instead of the
        // PaymentDeclined result seen above.
        StandardPurchasingModule.Instance().useFakeStoreAlways = true;
        try
        {
            App.Shows(App.Run("UIObject removeAdsButtonClicked\n", home), "ProcessPurchase: ads removed.", "banner ad destroyed");
        }
        finally
        {
            StandardPurchasingModule.Instance().useFakeStoreAlways = false;
        }
        // The purchase is saved in the home's ".playerprefs" file as a key and value separated by
        // a tab, which the next run reads.
        Assert.Contains("adsremoved\t1", File.ReadAllLines(Path.Combine(home, ".playerprefs")));
        var output = App.Run("UIObject clickSettings\n", home);
        App.Shows(output, "*******Ads removed... not calling interstitial", "SettingsCanvas: shown");
        // With the flag saved, no interstitial or banner line may appear anywhere in the output,
        // not just in the order checked above.
        Assert.DoesNotContain(output, line => line.StartsWith("interstitial") || line.StartsWith("banner"));
    }
}
