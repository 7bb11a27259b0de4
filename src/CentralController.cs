using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Hands every screen and event to the app's analytics, and brings the app back in the orientation
/// that the user chose.
/// </summary>
public class CentralController : MonoBehaviour {

    public GoogleAnalyticsV4 googleAnalytics;

    // Use this for initialization
    void Start() {
        string orientation = PlayerPrefs.GetString("screenOrientation", "");
        string active = SceneManager.GetActiveScene().name;
        if (orientation != "" && active.StartsWith("theme0") && active != "theme0" + orientation)
        {
            AdScript.bannerView.Destroy();
            SceneManager.LoadScene("theme0" + orientation);
        }
    }

    public void LogScreen(string title)
    {
        googleAnalytics.LogScreen(title);
    }

    public void LogEvent(string category, string action, string label, long value)
    {
        googleAnalytics.LogEvent(category, action, label, value);
    }
}
