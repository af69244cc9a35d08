/*
 * Exposes the Android application context and the current activity, cast to the Activity type the
 * caller asks for.
 */
using Android.App;
using Android.Content;

namespace ElvaLor.Client.Launcher.Droid.Providers
{
    public interface IAndroidContextProvider
    {
        Context GetApplicationContext();
        T GetCurrentActivity<T>()
            where T : Activity;
    }
}
