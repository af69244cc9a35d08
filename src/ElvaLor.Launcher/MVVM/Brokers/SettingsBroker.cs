/*
 * Opens Android system settings screens from the current activity and chooses among them when the
 * user needs geolocation. If location service is already enabled, OpenGeolocationSettings sends
 * the user to this app's details page. Otherwise it tries the location source screen, and it falls
 * back to the general settings screen if no activity can handle that intent.
 */
using Android.App;
using Android.Content;
using Android.Provider;
using ElvaLor.Client.Brokers;
using ElvaLor.Client.Interfaces;
using ElvaLor.Client.Launcher.Droid.Providers;
using Xamarin.Essentials;

namespace ElvaLor.Client.Launcher.Droid.Brokers
{
    public class SettingsBroker : AbstractSettingsBroker
    {
        private readonly IAndroidContextProvider androidContextProvider;
        private readonly IGeolocationSettingsBroker geolocationSettingsBroker;

        public SettingsBroker(
            IAndroidContextProvider androidContextProvider,
            IGeolocationSettingsBroker geolocationSettingsBroker)
        {
            this.androidContextProvider = androidContextProvider;
            this.geolocationSettingsBroker = geolocationSettingsBroker;
        }

        /// <summary>
        /// Returns false only when no activity handles the location source intent, which lets
        /// OpenGeolocationSettings fall back. Any other exception propagates.
        /// </summary>
        public override bool OpenLocationSourceSettings()
        {
            try
            {
                var context = androidContextProvider.GetCurrentActivity<Activity>();
                var intent = new Intent(Settings.ActionLocationSourceSettings);

                context.StartActivity(intent);

                return true;
            }
            catch (ActivityNotFoundException)
            {
                return false;
            }
        }

        public override void OpenDeviceSettings()
        {
            var context = androidContextProvider.GetCurrentActivity<Activity>();
            var intent = new Intent(Settings.ActionSettings);

            context.StartActivity(intent);
        }

        public override void OpenAppSettings()
        {
            var context = androidContextProvider.GetCurrentActivity<Activity>();
            var intent = new Intent(Settings.ActionApplicationDetailsSettings);

            intent.AddCategory(Intent.CategoryDefault);
            // The package URI scopes the details screen to this app's package name instead of a
            // generic list.
            intent.SetData(Android.Net.Uri.Parse($"package:{AppInfo.PackageName}"));
            // NewTask starts the settings screen as its own task. NoHistory keeps it off the back
            // stack once the user leaves it.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.NoHistory);

            context.StartActivity(intent);
        }

        public override void OpenGeolocationSettings()
        {
            if (geolocationSettingsBroker.IsLocationServiceEnabled())
            {
                OpenAppSettings();
            }
            else if (!OpenLocationSourceSettings())
            {
                OpenDeviceSettings();
            }
        }
    }
}
