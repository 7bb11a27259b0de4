/*
 * Bridges native GPS functions linked into the iOS build to Unity scripts. Awake initialises the
 * native side, and StartGPSUpdate and StopGPSUpdate switch updates on and off. AllUpdate takes a
 * semicolon-separated reading and fills a GPSData. It then raises OnLocation, OnSpeed and
 * OnAllData in that order, each only if it has subscribers.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Android;

//iOS GPS with Unity 3D
public class GPSiOS : MonoBehaviour
{
    public delegate void GpsUpdate(string data);

    public delegate void GpsAllUpdate(GPSData data);

    private static GPSiOS _instance;

    [DllImport("__Internal")]
    private static extern void Init();

    [DllImport("__Internal")]
    private static extern void StartUpdate();

    [DllImport("__Internal")]
    private static extern void StopUpdate();

    public event GpsUpdate OnSpeed;
    public event GpsUpdate OnLocation;
    public event GpsAllUpdate OnAllData;

    /// <summary>
    /// Lazily looks up the first GPSiOS in the scene and caches it; returns null if none exists.
    /// </summary>
    public static GPSiOS Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(GPSiOS)) as GPSiOS;
            }

            return _instance;
        }
    }

    private void Awake()
    {
        Init();
    }

    #region Public Functions

    public void StartGPSUpdate()
    {
        StartUpdate();
    }

    public void StopGPSUpdate()
    {
        StopUpdate();
    }

    #endregion Public Functions

    #region Callback Functions

    private void SpeedUpdate(string speedNow)
    {
        if (OnSpeed != null)
        {
            OnSpeed(speedNow);
        }
    }

    public void AllUpdate(string allData)
    {
        var gpsData = new GPSData
        {
            coordinates = new GPSData.Coordinates()
        };

        // Expects eight fields in this order: longitude, latitude, altitude, horizontal accuracy,
        // vertical accuracy, speed, course, timestamp, e.g. "10.5;52.1;34;5;8;1.2;90;t".
        var fields = allData.Split(';');
        try
        {
            // A field that fails to parse becomes 0 rather than throwing; parsing follows the
            // current culture's number format.
            double.TryParse(fields[0], out gpsData.coordinates.longitude);
            double.TryParse(fields[1], out gpsData.coordinates.latitude);
            float.TryParse(fields[2], out gpsData.altitude);
            float.TryParse(fields[3], out gpsData.horizintalAccuracy);
            float.TryParse(fields[4], out gpsData.verticalAccuracy);
            float.TryParse(fields[5], out gpsData.speed);
            float.TryParse(fields[6], out gpsData.course);
            // With fewer than eight fields the indexing throws before any event fires, and the
            // catch only logs it.
            gpsData.timeStamp = fields[7];
            LocationUpdate(gpsData.coordinates.ToString());
            SpeedUpdate(gpsData.speed.ToString());
            if (OnAllData != null)
            {
                OnAllData(gpsData);
            }
        }
        catch (Exception e)
        {
            Debug.Log("Exception in GPSIOS.cs " + e.Message);
            Debug.Log(e.Data);
        }
    }

    private void LocationUpdate(string location)
    {
        if (OnLocation != null)
        {
            OnLocation(location);
        }
    }

    #endregion
}
