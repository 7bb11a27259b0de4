/*
 * Feeds GPS readings and taps into the host and checks what the meter prints. Speed shows in the
 * chosen unit, the top speed holds its peak, and the alarm vibrates past its limit. Settings
 * persist when two runs share a home, and a short reading updates nothing.
 */
using Xunit;

public class MeterTests
{
    /// <summary>
    /// The sixth field is the speed in m/s. In the default unit 12.5 shows as 45, since 12.5 × 3.6
    /// = 45 km/h; the second reading's 8.0 gives 28.8, shown as 29.
    /// </summary>
    const string Reading = "GPSObject AllUpdate 13.4;52.5;34;5;8;12.5;90;1765620000\n";

    [Fact]
    public void AReadingReachesTheMeterAndTheTopSpeed()
    {
        var output = App.Run(Reading + "GPSObject AllUpdate 13.4;52.5;34;5;8;8.0;90;1765620000\n");
        App.Shows(output, "Needle: angle (0, 0, -45)", "SpeedText: 45", "TopSpeedText: 45", "SpeedText: 29");
        // The lower second reading does not replace the top speed of 45.
        Assert.DoesNotContain("TopSpeedText: 29", output);
    }

    [Fact]
    public void ResetClearsTheTopSpeed()
    {
        var output = App.Run(Reading + "UIObject resetTopSpeed\n");
        App.Shows(output, "TopSpeedText: 45", "analytics event: Speed, Top, Reset, 0", "TopSpeedText: 0");
    }

    [Fact]
    public void TheAlarmSpeedIsSavedInTheCurrentUnitAndVibratesPastIt()
    {
        // The alarm typed as 36 in km/h is reported as 10, which is 36 / 3.6 m/s. The reading's
        // 12.5 is above it, so the phone vibrates until the alarm is toggled off.
        var output = App.Run("UIObject toggleAlarm\ntype AlarmSpeedField 36\nUIObject saveAlarmSpeed\n" + Reading + "UIObject toggleAlarm\n" + Reading);
        App.Shows(output, "AlarmSpeedCanvas: shown", "analytics event: Alarm, Speed, Changed, 10", "phone vibrates", "analytics event: Alarm, Status, Off, 10");
        Assert.DoesNotContain("phone vibrates", App.After(output, "analytics event: Alarm, Status, Off, 10"));
        // Here the scale is m/s, so the typed 12.6 is used as is, and the event reports it as 12.
        var typedDecimal = App.Run("UIObject changeScaleMps\nUIObject toggleAlarm\ntype AlarmSpeedField 12.6\nUIObject saveAlarmSpeed\n" + Reading);
        App.Shows(typedDecimal, "analytics event: Alarm, Speed, Changed, 12");
        Assert.DoesNotContain("phone vibrates", typedDecimal);
    }

    [Fact]
    public void TheScaleChangesTheUnitShown()
    {
        var output = App.Run(Reading + "UIObject showScaleCanvas\nUIObject changeScaleMph\n");
        App.Shows(output, "SpeedText: 45", "ScaleCanvas: shown", "analytics event: Speed, Scale Changed, mph, 0", "SpeedText: 28");
    }

    [Fact]
    public void TheMeterSwitchesBetweenAnalogAndDigital()
    {
        var output = App.Run("UIObject switchAnalogDigital\nUIObject switchAnalogDigital\n");
        App.Shows(output, "SwitchAnalogDigitalButton: sprite analog", "analytics screen: DIGITAL METER", "AnalogMeter: hidden", "DigitalMeter: shown",
            "SwitchAnalogDigitalButton: sprite digital", "AnalogMeter: shown", "DigitalMeter: hidden");
    }

    [Fact]
    public void TheSettingsAndTopSpeedAreThereAtTheNextStart()
    {
        string home = App.NewHome();
        App.Run(Reading + "UIObject changeScaleMph\nUIObject switchAnalogDigital\nUIObject toggleAlarm\n", home);
        var output = App.Run("", home);
        // The saved mph scale shows the saved top speed of 12.5 m/s as 28, since 12.5 × 2.237 ≈
        // 27.96. The saved digital switch hides the analog meter.
        App.Shows(output, "AnalogMeter: hidden", "TopSpeedText: 28");
        Assert.True(NeedleScript.alarmstatus);
    }

    [Fact]
    public void AShortReadingRaisesNoEvent()
    {
        // Three fields are too few, so the reader prints an index exception. Only the lines after
        // that message are checked for updates.
        var output = App.After(App.Run("GPSObject AllUpdate 1;2;3\n"), "Exception in GPSIOS.cs Index was outside the bounds of the array.");
        Assert.DoesNotContain(output, line => line.StartsWith("SpeedText") || line.StartsWith("Needle"));
    }
}
