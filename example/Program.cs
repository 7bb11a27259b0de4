// The example host: it does the engine's part. It builds the theme0 scene as the Inspector would
// set it up, runs the frames, and hands the scripts a user's taps, typed text and the GPS device's
// readings, one input line at a time.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Host
{
    /// <summary>
    /// Handle of the scene that Build last built. It starts at 0, and the stub's LoadScene gives
    /// each load the next handle, so the first load (handle 1) differs from it and gets built.
    /// </summary>
    static int builtScene;
    /// <summary>
    /// Scripts whose Start has run. A script is started once while it stays in this set, and Build
    /// empties the set when it destroys them.
    /// </summary>
    static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    public static void Main()
    {
        Run(Console.In);
    }

    // `OBJECT METHOD [ARGUMENT]` sends a message; `type OBJECT [TEXT]` types into an input field.
    public static void Run(TextReader input)
    {
        SceneManager.LoadScene("theme0landscape");
        // Nothing is live yet, so this frame only notices the new handle, builds the scene and
        // recurses to start and update its scripts.
        Frame();
        string line;
        while ((line = input.ReadLine()) != null)
        {
            if (line.Trim() == "") continue;
            // The line splits into at most three words, so typed text or a message argument keeps
            // its spaces: "type AlarmSpeedField 12 5" gives the text "12 5". A one-word line
            // throws on words[1], and Catch prints that.
            string[] words = line.Split(' ', 3);
            Catch(() =>
            {
                if (words[0] == "type")
                    GameObject.Find(words[1]).GetComponent<InputField>().text = words.Length > 2 ? words[2] : "";
                else if (words.Length > 2)
                    GameObject.Find(words[0]).SendMessage(words[1], words[2]);
                else
                    GameObject.Find(words[0]).SendMessage(words[1]);
            });
            // One frame runs after each line, so Update shows its effect before the next input.
            Frame();
        }
    }

    // Start for the scripts not yet started, then every Update; a scene that a script loaded is
    // built in place of the old one.
    static void Frame()
    {
        var scripts = Object.FindObjectsOfType(typeof(MonoBehaviour));
        foreach (MonoBehaviour script in scripts)
            if (started.Add(script)) Catch(() => script.Invoke("Start", 0));
        // This second pass begins only after every new script has started, so an Update can rely
        // on all Starts.
        foreach (MonoBehaviour script in scripts)
            Catch(() => script.Invoke("Update", 0));
        // A Start or Update that called LoadScene has changed the handle. The old objects are then
        // replaced, and the new ones get a whole frame at once, as when CentralController.Start
        // switches to the saved orientation.
        if (SceneManager.GetActiveScene().handle != builtScene)
        {
            Build();
            Frame();
        }
    }

    /// <summary>
    /// A throwing line or script prints its exception's type and message, and the run goes on. A
    /// GameObject.Find that gives null shows up here as a NullReferenceException.
    /// </summary>
    static void Catch(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }
    }

    /// <summary>
    /// In the stub, AddComponent runs Awake at once, before the caller sets any field.
    /// </summary>
    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // theme0landscape and theme0portrait hold the same objects.
    static void Build()
    {
        // FindObjectsOfType copies into an array, so each Destroy can take its object out of the
        // live list during the loop. Destroyed components then compare equal to null.
        foreach (Object old in Object.FindObjectsOfType(typeof(GameObject)))
            Object.Destroy(old);
        started.Clear();
        builtScene = SceneManager.GetActiveScene().handle;

        var mainCanvas = Add<Canvas>("MainCanvas");
        var settingsCanvas = Add<Canvas>("SettingsCanvas");
        var scaleCanvas = Add<Canvas>("ScaleCanvas");
        var alarmSpeedCanvas = Add<Canvas>("AlarmSpeedCanvas");
        settingsCanvas.enabled = scaleCanvas.enabled = alarmSpeedCanvas.enabled = false;

        var needle = Add<NeedleScript>("Needle");
        needle.analogMeter = new GameObject("AnalogMeter");
        needle.digitalMeter = new GameObject("DigitalMeter");
        needle.speedText = Add<Text>("SpeedText");
        needle.topSpeedText = Add<Text>("TopSpeedText");

        Add<GPSiOS>("GPSObject");
        Add<AdScript>("AdObject");
        var controller = Add<CentralController>("ControllerObject");
        // CentralController forwards every LogScreen and LogEvent to this field, so it must be
        // set. It sits on the controller's own object.
        controller.googleAnalytics = controller.gameObject.AddComponent<GoogleAnalyticsV4>();
        Add<PurchaseScript>("IAPObject");

        var ui = Add<UIScript>("UIObject");
        ui.mainCanvas = mainCanvas;
        ui.settingscanvas = settingsCanvas;
        ui.scalecanvas = scaleCanvas;
        ui.alarmspeedcanvas = alarmSpeedCanvas;
        ui.analogSprite = new Sprite { name = "analog" };
        ui.digitalSprite = new Sprite { name = "digital" };
        ui.switchAnalogDigitalButton = Add<Button>("SwitchAnalogDigitalButton");
        ui.switchAnalogDigitalButton.gameObject.AddComponent<Image>().sprite = ui.digitalSprite;
        ui.alarmSpeedTextField = Add<InputField>("AlarmSpeedField");

        var translation = Add<TranslationScript>("TranslationObject");
        translation.resetTopSpeed = Add<Text>("ResetTopSpeedLabel");
        translation.labelTopSpeed = Add<Text>("TopSpeedLabel");
        translation.menuAlarmText = Add<Text>("AlarmMenuLabel");
        translation.menuScaleText = Add<Text>("ScaleMenuLabel");
        translation.labelSetAlarmSpeed = Add<Text>("SetAlarmSpeedLabel");
        translation.labelEnterAlarmSpeed = Add<Text>("EnterAlarmSpeedLabel");
        translation.labelButtonOk = Add<Text>("OkButtonLabel");
        translation.kmph = Add<Text>("KmphLabel");
        translation.mph = Add<Text>("MphLabel");
        translation.mps = Add<Text>("MpsLabel");
        translation.knots = Add<Text>("KnotsLabel");
        translation.fps = Add<Text>("FpsLabel");
    }
}
