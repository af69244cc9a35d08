using Android.Content;
using ElvaLor.Client.Brokers;
using ElvaLor.Client.Interfaces;
using ElvaLor.Client.Launcher.Droid.Providers;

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

        public override bool OpenLocationSourceSettings()
        {
            try
            {
                var context = androidContextProvider.GetCurrentActivity<global::Android.App.Activity>();
                var intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);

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
            var context = androidContextProvider.GetCurrentActivity<global::Android.App.Activity>();
            var intent = new Intent(global::Android.Provider.Settings.ActionSettings);

            context.StartActivity(intent);
        }

        public override void OpenAppSettings()
        {
            var context = androidContextProvider.GetCurrentActivity<global::Android.App.Activity>();
            var intent = new Intent(global::Android.Provider.Settings.ActionApplicationDetailsSettings);

            intent.AddCategory(Intent.CategoryDefault);
            intent.SetData(global::Android.Net.Uri.Parse($"package:{(global::Xamarin.Essentials.AppInfo.PackageName)}"));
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
