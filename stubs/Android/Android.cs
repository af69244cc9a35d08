// Stand-in for the Android device and Xamarin.Essentials: only the members the launcher calls.
using Android.App;
using Android.Content;

namespace Android.OS { public class Bundle { } }
namespace Android.Net { public class Uri { public string Text; public static Uri Parse(string text) => new Uri { Text = text }; } }
namespace Android.Locations { public class LocationManager { public bool IsLocationEnabled; } }
namespace Android.Content.PM { public enum Permission { } }

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionSettings = "android.settings.SETTINGS",
            ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS",
            ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}

namespace Android.Content
{
    public enum ActivityFlags { NewTask, NoHistory }
    public class ActivityNotFoundException : System.Exception { }

    public class Intent(string action)
    {
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public readonly string Action = action;
        public string Data;
        /// <summary>
        /// Ignores the category, unlike Android, which adds it to the intent.
        /// </summary>
        public void AddCategory(string category) { }
        public void SetData(Net.Uri data) => Data = data.Text;
        public void SetFlags(ActivityFlags flags) { }
    }

    public class Context
    {
        public const string LocationService = "location";
        public readonly Locations.LocationManager Location = new();
        public string MissingAction;
        public readonly System.Collections.Generic.List<Intent> Started = new();
        public string PackageName => GetType().Assembly.GetName().Name.ToLowerInvariant();
        /// <summary>
        /// Any name gives the location manager; Android returns the service the name selects.
        /// </summary>
        public object GetSystemService(string name) => Location;
        /// <summary>
        /// Throws only for MissingAction's action; Android throws when no activity can handle the
        /// intent.
        /// </summary>
        public void StartActivity(Intent intent) => Started.Add(intent.Action == MissingAction ? throw new ActivityNotFoundException() : intent);
    }
}

namespace Android.App
{
    public class Activity : Context
    {
        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
        public static T Create<T>() where T : Activity, new() { var activity = new T(); activity.OnCreate(null); return activity; }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity;
        public static Context AppContext;
        public static void Init(Activity activity, Android.OS.Bundle bundle) => AppContext = CurrentActivity = activity;
    }

    public static class AppInfo { public static string PackageName => Platform.AppContext.PackageName; }
}
