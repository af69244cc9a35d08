/*
 * Checks which intent OpenGeolocationSettings starts: app details for the package when location is
 * on, location-source settings when it is off, and general settings when that action fails to
 * launch.
 */
#:package xunit.v3@3.2.2
#:project ../src/ElvaLor.Launcher
using Android.App;
using static Android.Provider.Settings;
using Xunit;

namespace ElvaLor.Client.Launcher.Droid.Tests;

public class SettingsBrokerTests
{
    [Theory]
    [InlineData(true, null, ActionApplicationDetailsSettings, "package:elvalor.launcher")]
    [InlineData(false, null, ActionLocationSourceSettings, null)]
    [InlineData(false, ActionLocationSourceSettings, ActionSettings, null)]
    public void OpensGeolocationSettings(bool locationOn, string? missingAction, string action, string? data)
    {
        var activity = Activity.Create<MainActivity>();
        activity.Location.IsLocationEnabled = locationOn;
        activity.MissingAction = missingAction;

        activity.SettingsBroker.OpenGeolocationSettings();

        // Single also shows that the failed launch left no entry, since the stub throws before
        // adding to Started.
        var intent = Assert.Single(activity.Started);
        Assert.Equal((action, data), (intent.Action, intent.Data));
    }
}
