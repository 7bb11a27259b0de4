/*
 * Taps the settings open and closed, then saves an empty alarm field. The test checks that the
 * FormatException is printed and that the next tap still opens the settings.
 */
using Xunit;

public class HostTests
{
    [Fact]
    public void TapsShowAndHideTheSettingsAndAnExceptionDoesNotStopTheHost()
    {
        var output = App.Run("UIObject clickSettings\nUIObject closeSettings\nUIObject saveAlarmSpeed\nUIObject clickSettings\n");
        App.Shows(output, "SettingsCanvas: shown", "analytics screen: Settings", "SettingsCanvas: hidden", "analytics screen: ANALOG METER",
            "FormatException: The input string '' was not in a correct format.", "SettingsCanvas: shown");
    }
}
