/*
 * Drives the speedometer's menus by enabling and disabling the main, settings, scale and
 * alarm-speed canvases, and writes user choices into NeedleScript's static state, calling
 * NeedleScript.saveData after top-speed and alarm changes. Start must run first: it looks up the
 * CentralController used for every screen and event log and the IAP object used for purchases, and
 * publishes the static instance. Opening settings also shows an AdScript interstitial when one is
 * loaded and ads were not removed. Alarm speeds are edited in the current display unit and stored
 * in metres per second through toMps, whose mode numbers match those passed by the changeScale
 * methods.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class UIScript : MonoBehaviour {

    /// <summary>
    /// Set in Start from the object named ControllerObject; it stays null until then, so handlers
    /// that log need Start to have run first.
    /// </summary>
    private CentralController centralController;
    public Canvas settingscanvas;
    public Canvas scalecanvas;
    public Canvas alarmspeedcanvas;
    public Canvas mainCanvas;
    public GameObject iap;
    public Button switchAnalogDigitalButton;
    /// <summary>
    /// Assigned in Start, so it is null before the first Start runs and any later Start overwrites
    /// it.
    /// </summary>
    public static UIScript instance = null;

    public Sprite analogSprite, digitalSprite;

    public InputField alarmSpeedTextField;

    // Use this for initialization
    void Start() {
        centralController = GameObject.Find("ControllerObject").GetComponent<CentralController>();
        UIScript.instance = this;
        iap = GameObject.Find("IAPObject");
    }

    // Update is called once per frame
    void Update()
    {
        // Logs once per frame for as long as any touch is active.
        if (Input.touchCount > 0)
        {
            Debug.Log("zzz***");
        }
    }

    public void clickSettings()
    {

        Debug.Log("*****Settings clicked.  AdsRemoved: " + NeedleScript.adsremoved);

        // When ads were removed the interstitial is skipped entirely and settings open directly.
        if (NeedleScript.adsremoved)
        {
            Debug.Log("*******Ads removed... not calling interstitial");
            showSettings();
        }
        else
        { 
            if (AdScript.interstitial.IsLoaded())
            {
                // The post-interstitial action is registered before Show is called, and settings
                // are still opened at once on the following lines.
                AdScript.setPostIntersititalAction(AdScript.SHOW_SETTINGS_ON_MAIN_SCREEN);
                AdScript.interstitial.Show();
                Debug.Log("*****Ad Shown");
                showSettings();
                centralController.LogScreen("Intersitial Ad");
            }
            else
            {
                Debug.Log("*****Ad not loaded");
                showSettings();
            }
        }
    }

    public void showSettings()
    {
        Debug.Log("***Clicked");
        // Hides the main canvas unconditionally; closeSettings is what turns it back on.
        mainCanvas.enabled = false;

        if (!settingscanvas.enabled)
        {
            settingscanvas.enabled = true;

           
        }
         centralController.LogScreen("Settings");
    }

    public void hideSettings()
    {
        if (settingscanvas.enabled) settingscanvas.enabled = false;
    }
    public void resetTopSpeed()
    {
        // Top speed is zeroed and persisted before the settings canvas closes.
        NeedleScript.topSpeed = 0;
        NeedleScript.saveData();
        closeSettings();
         centralController.LogEvent("Speed", "Top", "Reset", 0);
    }
    public void toggleAlarm()
    {
        // Flips the flag and persists it, then opens the alarm-speed canvas only when the alarm
        // was turned on; the logged value is alarmspeed truncated by the long cast, e.g. 13.9
        // becomes 13.
        NeedleScript.alarmstatus=!NeedleScript.alarmstatus;
        NeedleScript.saveData();
        closeSettings();
        if(NeedleScript.alarmstatus) showAlarmSpeedCanvas();
        if(NeedleScript.alarmstatus) 
        centralController.LogEvent("Alarm", "Status", "On", (long)NeedleScript.alarmspeed);
        else
        centralController.LogEvent("Alarm", "Status", "Off", (long)NeedleScript.alarmspeed );

        }

    public void elseButtonClicked()
    {
        Debug.Log("ELSE***");
    }

    public void switchAnalogDigital()
    {
        Debug.Log("Switch Mode***");
        
        NeedleScript.switchMeterMode();
        // When metertype is 100 after the switch the button gets digitalSprite and the analog
        // screen is logged; any other value gets analogSprite.
        if (NeedleScript.metertype == 100)
        {
            switchAnalogDigitalButton.GetComponent<Image>().sprite = digitalSprite;
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            switchAnalogDigitalButton.GetComponent<Image>().sprite = analogSprite;
            centralController.LogScreen("DIGITAL METER");
        }
        closeSettings();

        }

    /// <summary>
    /// Restores the main canvas and logs the meter screen chosen by metertype, using the same test
    /// as switchAnalogDigital.
    /// </summary>
    public void closeSettings()
    {
        settingscanvas.enabled = false;
        mainCanvas.enabled = true;
        if (NeedleScript.metertype == 100)
        {

            centralController.LogScreen("ANALOG METER");
        }
        else
        {

            centralController.LogScreen("DIGITAL METER");
        }
    }

    public void closeScaleCanvas()
    {
        // Re-enables the main canvas that showSettings turned off, since the scale canvas is
        // reached from settings.
        scalecanvas.enabled = false;
        mainCanvas.enabled = true;
       
       
    }

    public void showScaleCanvas()
    {
        // Replaces the settings canvas with the scale canvas and leaves mainCanvas as it is.
        scalecanvas.enabled = true;
        settingscanvas.enabled = false;
    }

    public void closeAlarmSpeedCanvas()
    {
        // Only hides this canvas and leaves mainCanvas untouched, so callers such as
        // saveAlarmSpeed also call closeSettings.
        alarmspeedcanvas.enabled = false;
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
    }
    public void showAlarmSpeedCanvas()
    {
        // The field is filled from NeedleScript.convertSpeed with the stored alarmspeed and
        // current speedmode; saveAlarmSpeed reads it back through toMps with the same mode.
        alarmSpeedTextField.text = NeedleScript.convertSpeed(NeedleScript.alarmspeed, NeedleScript.speedmode).ToString();
        alarmspeedcanvas.enabled = true;
        centralController.LogScreen("Alarm Settings");
    }

    public void saveAlarmSpeed()
    {
        // float.Parse throws on empty or non-numeric text, so nothing is saved. Example: 36
        // in mode 0 (km/h) is stored as 10 m/s.
        NeedleScript.alarmspeed = toMps(float.Parse(alarmSpeedTextField.text), NeedleScript.speedmode);
        NeedleScript.saveData();
        closeAlarmSpeedCanvas();
        // closeSettings follows so the main canvas is enabled again and a meter screen is logged
        // before the alarm-change logs.
        closeSettings();
        centralController.LogScreen("Alarm Speed Changed");
        centralController.LogEvent("Alarm", "Speed", "Changed", (long)NeedleScript.alarmspeed);
    }

    public void changeScaleKmph()
    {
        // The five changeScale methods differ only in this mode and the logged label; modes 0 to 4
        // are the numbers toMps switches on: 0 km/h, 1 mph, 2 m/s, 3 knots, 4 feet per second.
        NeedleScript.changeModeTo(0);
        closeScaleCanvas();
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
        centralController.LogEvent("Speed", "Scale Changed", "kmph", 0);
    }

    public void changeScaleMph()
    {
        NeedleScript.changeModeTo(1);
        closeScaleCanvas();
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
        centralController.LogEvent("Speed", "Scale Changed", "mph", 0);
    }
    public void changeScaleMps()
    {
        NeedleScript.changeModeTo(2);
        closeScaleCanvas();
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
        centralController.LogEvent("Speed", "Scale Changed", "mps", 0);
    }
    public void changeScaleKnots()
    {
        NeedleScript.changeModeTo(3);
        closeScaleCanvas();
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
        centralController.LogEvent("Speed", "Scale Changed", "knots", 0);
    }
    public void changeScaleFps()
    {
        NeedleScript.changeModeTo(4);
        closeScaleCanvas();
        if (NeedleScript.metertype == 100)
        {
            centralController.LogScreen("ANALOG METER");
        }
        else
        {
            centralController.LogScreen("DIGITAL METER");
        }
        centralController.LogEvent("Speed", "Scale Changed", "fps", 0);
    }

    /// <summary>
    /// Divides by the units per metre per second for the given mode, and a mode outside 0 to 4
    /// returns the input unchanged. Example: mode 3 with 10 knots gives 10 / 1.943844, about 5.14
    /// m/s; mode 1 with 60 mph gives about 26.82 m/s.
    /// </summary>
    public float toMps(float floatspeed, int mode)
    {
        float temp=floatspeed;
        switch (mode)
        {
            case 0:
                temp = floatspeed / 3.6f;
                break;
            case 1:
                temp = floatspeed / 2.2369363f;
                break;
            case 2:
                temp = floatspeed;
                break;
            case 4:
                temp = floatspeed / 3.28084f;
                break;
            case 3:
                temp = floatspeed / 1.943844f;
                break;
        }
        return temp;
    }

    public void removeAdsButtonClicked()
    {
       
       
         // The analytics event is sent right after the purchase request is made, so it counts
         // clicks on the button.
         iap.GetComponent<PurchaseScript>().BuyProductID("com.bradatra.utilities.speedometer.removeads");
        centralController.LogEvent("Ads", "Remove", "Clicked", 0);
        closeSettings();
    }

    public void restoreAllPurchases()
    {
        // Restoring is handed to PurchaseScript on the IAP object found in Start, and settings
        // close straight away.
        iap.GetComponent<PurchaseScript>().RestorePurchases();
        closeSettings();
    }

    public void switchOrientation()
    {
        // The banner is destroyed before any scene check, so this happens even when the active
        // scene is neither theme0landscape nor theme0portrait.
        AdScript.bannerView.Destroy();
        if (SceneManager.GetActiveScene().name == "theme0landscape")
        {
            // The new orientation is written under screenOrientation and the event is logged
            // before the opposite scene loads.
            PlayerPrefs.SetString("screenOrientation", "portrait");
            centralController.LogEvent("UI", "Orientation Changed", "Portrait",  0);
            SceneManager.LoadScene("theme0portrait"); 
        }
        else if (SceneManager.GetActiveScene().name == "theme0portrait")
        {
            PlayerPrefs.SetString("screenOrientation", "landscape");
           

            centralController.LogEvent("UI", "Orientation Changed", "Landscape", 0);
            SceneManager.LoadScene("theme0landscape");
        }


    }
    }
