using Xamarin.Essentials;

namespace ElvaLor.Client.Launcher.Droid.Providers
{
    public class AndroidContextProvider : IAndroidContextProvider
    {
        public Android.Content.Context GetApplicationContext() => Platform.AppContext;

        public T GetCurrentActivity<T>()
            where T : global::Android.App.Activity => (T)Platform.CurrentActivity;
    }
}
