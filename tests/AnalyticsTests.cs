/*
 * Checks that screen names and events reach analytics and that a saved orientation comes back at
 * the next start. The orientation test reuses one home across four runs, so each run starts from
 * what the one before it saved.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class AnalyticsTests
{
    [Fact]
    public void ScreensAndEventsReachTheAnalytics()
    {
        var output = App.Run("UIObject clickSettings\nUIObject showScaleCanvas\nUIObject changeScaleKnots\n");
        App.Shows(output, "analytics screen: Settings", "analytics event: Speed, Scale Changed, knots, 0");
    }

    [Fact]
    public void TheSavedOrientationBringsItsSceneBackAtTheStart()
    {
        string home = App.NewHome();
        App.Shows(App.Run("UIObject switchOrientation\n", home), "banner ad destroyed", "analytics event: UI, Orientation Changed, Portrait, 0", "scene theme0portrait loaded");
        // An empty script still starts the host: the default landscape scene loads first, and the
        // saved portrait scene follows it.
        App.Shows(App.Run("", home), "scene theme0landscape loaded", "scene theme0portrait loaded");
        Assert.Equal("theme0portrait", SceneManager.GetActiveScene().name);
        // Switching again saves landscape, so the next start loads no portrait scene.
        App.Run("UIObject switchOrientation\n", home);
        Assert.DoesNotContain("scene theme0portrait loaded", App.Run("", home));
    }
}
