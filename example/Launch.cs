/*
 * Opens geolocation settings with the location state and a failing action taken from the
 * arguments, then prints the first started intent.
 */
#:project ../src/ElvaLor.Launcher
var activity = Android.App.Activity.Create<ElvaLor.Client.Launcher.Droid.MainActivity>();
activity.Location.IsLocationEnabled = args is ["on", ..];
activity.MissingAction = args.ElementAtOrDefault(1);

activity.SettingsBroker.OpenGeolocationSettings();

var intent = activity.Started[0];
Console.WriteLine($"{intent.Action} {intent.Data}");
