/*
 * Hands out the context and current activity that Xamarin.Essentials Platform holds, so
 * Platform.Init must run first; an activity of another type makes the cast throw.
 */
using Android.App;
using Android.Content;
using Xamarin.Essentials;

namespace ElvaLor.Client.Launcher.Droid.Providers
{
    public class AndroidContextProvider : IAndroidContextProvider
    {
        public Context GetApplicationContext() => Platform.AppContext;

        public T GetCurrentActivity<T>()
            where T : Activity => (T)Platform.CurrentActivity;
    }
}
