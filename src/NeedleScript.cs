/*
 * Drives the speedometer. Settings and the top speed live in static fields, which Awake reads from
 * PlayerPrefs and saveData writes back all together. Start subscribes speedUpdate to GPSiOS
 * readings, which are kept raw. Each frame, Update converts the reading and the top speed into the
 * unit chosen by speedmode for the needle and the texts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NeedleScript : MonoBehaviour {

    public static float topSpeed;
    public static float alarmspeed;
    public static bool alarmstatus;
    public static bool adsremoved;
    public static int metertype;
    public static int speedmode;

    public GameObject analogMeter;
    public GameObject digitalMeter;
    public Text speedText;
    public Text topSpeedText;

    private float speed;

    void Awake() {
        // With no saved values, metertype 100 shows the analog meter and speedmode 0 multiplies by
        // 3.6.
        topSpeed = PlayerPrefs.GetFloat("topSpeed", 0);
        alarmspeed = PlayerPrefs.GetFloat("alarmspeed", 0);
        alarmstatus = PlayerPrefs.GetInt("alarmstatus", 0) == 1;
        adsremoved = PlayerPrefs.GetInt("adsremoved", 0) == 1;
        metertype = PlayerPrefs.GetInt("metertype", 100);
        speedmode = PlayerPrefs.GetInt("speedmode", 0);
    }

    // Use this for initialization
    void Start() {
        GPSiOS.Instance.OnSpeed += speedUpdate;
        GPSiOS.Instance.StartGPSUpdate();
    }

    // Update is called once per frame
    void Update() {
        analogMeter.SetActive(metertype == 100);
        digitalMeter.SetActive(metertype != 100);
        int shownSpeed = convertSpeed(speed, speedmode);
        // The needle turns one degree clockwise per shown unit: 10 in mode 0 shows 36, giving the
        // angle (0, 0, -36).
        transform.localEulerAngles = new Vector3(0, 0, -shownSpeed);
        speedText.text = TranslationScript.getNumber(shownSpeed);
        topSpeedText.text = TranslationScript.getNumber(convertSpeed(topSpeed, speedmode));
    }

    void speedUpdate(string speedNow) {
        // A string that float.Parse rejects throws here, before the top speed or the alarm is
        // checked.
        speed = float.Parse(speedNow);
        if (speed > topSpeed) {
            topSpeed = speed;
            saveData();
        }
        // The alarm compares raw readings, so alarmspeed is held in their unit. It vibrates on
        // every reading above it.
        if (alarmstatus && speed > alarmspeed) {
            Handheld.Vibrate();
        }
    }

    public static void saveData() {
        PlayerPrefs.SetFloat("topSpeed", topSpeed);
        PlayerPrefs.SetFloat("alarmspeed", alarmspeed);
        PlayerPrefs.SetInt("alarmstatus", alarmstatus ? 1 : 0);
        PlayerPrefs.SetInt("adsremoved", adsremoved ? 1 : 0);
        PlayerPrefs.SetInt("metertype", metertype);
        PlayerPrefs.SetInt("speedmode", speedmode);
    }

    public static void switchMeterMode() {
        metertype = metertype == 100 ? 200 : 100;
        saveData();
    }

    public static void changeModeTo(int mode) {
        speedmode = mode;
        saveData();
    }

    /// <summary>
    /// Converts m/s to the given unit, the inverse of UIScript.toMps, rounded to a whole number.
    /// </summary>
    public static int convertSpeed(float speed, int mode) {
        float temp = speed;
        // Mode 2, or any mode not listed, passes through unchanged. For example, 3 in mode 1 gives
        // 6.71, shown as 7. Math.Round takes halves to the even number, so 2.5 gives 2.
        switch (mode) {
            case 0:
                temp = speed * 3.6f;
                break;
            case 1:
                temp = speed * 2.2369363f;
                break;
            case 3:
                temp = speed * 1.943844f;
                break;
            case 4:
                temp = speed * 3.28084f;
                break;
        }
        return (int)Math.Round(temp);
    }
}
