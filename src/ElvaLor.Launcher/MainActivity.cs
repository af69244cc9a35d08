/*
 * Builds the activity's settings broker in OnCreate, after Xamarin.Essentials is set up;
 * SettingsBroker stays null until OnCreate runs.
 */
using Android.App;
using Android.OS;

namespace ElvaLor.Client.Launcher.Droid
{
    public class MainActivity : Activity
    {
        public Brokers.SettingsBroker SettingsBroker { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must come before the broker is built or used, because the context provider and the
            // location check both read Platform.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);

            SettingsBroker = new Brokers.SettingsBroker(new Providers.AndroidContextProvider(), new Brokers.GeolocationSettingsBroker());
        }
    }
}
