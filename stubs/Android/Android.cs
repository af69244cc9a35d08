// Stand-in for the Android device (Mono.Android) and Xamarin.Essentials: only the members the launcher calls.
using System;
using System.Collections.Generic;

namespace Android.OS { public class Bundle { } }

namespace Android.Net
{
    public class Uri
    {
        private string text;
        public static Uri Parse(string text) => new Uri { text = text };
        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionSettings = "android.settings.SETTINGS";
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}

namespace Android.Locations { public class LocationManager { public bool IsLocationEnabled { get; set; } } }

namespace Android.Content.PM { public enum Permission { Denied = -1, Granted = 0 } }

namespace Android.Content
{
    [Flags] public enum ActivityFlags { NewTask = 0x10000000, NoHistory = 0x40000000 }

    public class ActivityNotFoundException : Exception { }

    public class Intent
    {
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public Intent(string action) => Action = action;
        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }
        public Intent AddCategory(string category) => this;
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetFlags(ActivityFlags flags) => this;
    }

    // The device: its location switch, the one settings screen it lacks, and the intents it was asked to start.
    public class Context
    {
        public const string LocationService = "location";
        public readonly Android.Locations.LocationManager Location = new Android.Locations.LocationManager();
        public string MissingAction;
        public readonly List<Intent> Started = new List<Intent>();
        public string PackageName => GetType().Assembly.GetName().Name.ToLowerInvariant();
        public object GetSystemService(string name) => name == LocationService ? Location : null;

        public void StartActivity(Intent intent)
        {
            if (intent.Action == MissingAction) throw new ActivityNotFoundException();
            Started.Add(intent);
        }
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        // Android's part: the device creates the activity and calls its OnCreate.
        public static T Create<T>() where T : Activity, new()
        {
            var activity = new T();
            activity.OnCreate(new Android.OS.Bundle());
            return activity;
        }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Android.App.Activity CurrentActivity { get; private set; }
        public static Android.Content.Context AppContext { get; private set; }
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle) => AppContext = CurrentActivity = activity;
    }

    public static class AppInfo { public static string PackageName => Platform.AppContext.PackageName; }
}
