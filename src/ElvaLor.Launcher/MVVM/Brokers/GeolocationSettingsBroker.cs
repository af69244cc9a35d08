/*
 * Reports whether device location is on by fetching the location service from Platform.AppContext
 * and reading its IsLocationEnabled flag, so Platform must be initialised first.
 */
using ElvaLor.Client.Interfaces;
using Xamarin.Essentials;

namespace ElvaLor.Client.Launcher.Droid.Brokers
{
    public class GeolocationSettingsBroker : IGeolocationSettingsBroker
    {
        public bool IsLocationServiceEnabled() =>
            ((Android.Locations.LocationManager)Platform.AppContext.GetSystemService(Android.Content.Context.LocationService)).IsLocationEnabled;
    }
}
