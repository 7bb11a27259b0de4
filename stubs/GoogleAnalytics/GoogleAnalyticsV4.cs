// Stand-in for the Google Analytics plug-in, which can't be had here: prints each hit as one line.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public void LogScreen(string title)
    {
        Debug.Log("analytics screen: " + title);
    }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Debug.Log("analytics event: " + eventCategory + ", " + eventAction + ", " + eventLabel + ", " + value);
    }
}
