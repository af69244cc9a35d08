/*
 * Declares Android permission requests in an awaited form and in grant or deny callback forms,
 * with a location-only variant and a hook for passing activity permission results back in.
 */
using Android.App;
using System;
using System.Threading.Tasks;

namespace ElvaLor.Client.Launcher.Droid.Brokers
{
    public interface IAndroidWebViewPermissionsBroker
    {
        Task<Android.Content.PM.Permission> RequestPermissionAsync(string permission);
        void RequestPermission(string permission, Action onGranted, Action onDenied);
        void RequestLocationPermission(Action onGranted, Action onDenied);
        void OnRequestPermissionsResult(Activity activity, string[] permissions);
    }
}
