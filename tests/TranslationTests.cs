using Xunit;

public class TranslationTests
{
    [Fact]
    public void TheLabelsFollowThePhonesLanguage()
    {
        var output = App.Run("", language: "fr");
        App.Shows(output, "ResetTopSpeedLabel: Réinitialiser la vitesse maximale", "TopSpeedLabel: Vitesse maximale",
            "OkButtonLabel: OK", "KmphLabel: km/h - Kilomètres par heure", "KnotsLabel: Nœuds");
    }

    [Fact]
    public void ArabicIsJoinedAndInDrawingOrder()
    {
        var output = App.Run("GPSObject AllUpdate 13.4;52.5;34;5;8;12.5;90;1765620000\n", language: "ar");
        // المقياس: lam joins the meem after it, not the alef before it.
        App.Shows(output, "ScaleMenuLabel: \uFEB1\uFE8E\uFEF4\uFED8\uFEE4\uFEDF\uFE8D", "SpeedText: \u0664\u0665");
        // إزالة الإعلانات: lam with alef takes the ligature, isolated or final.
        Assert.Equal("\uFE95\uFE8E\uFEE7\uFEFC\uFECB\uFEF9\uFE8D \uFE94\uFEDF\uFE8D\uFEAF\uFE87", TranslationScript.getWord("Remove Ads"));
        // الـ GPS ضعيف: the Latin run keeps its reading order.
        Assert.Equal("\uFED2\uFEF4\uFECC\uFEBF GPS \u0640\uFEDF\uFE8D", TranslationScript.getWord("GPS Weak"));
    }
}
