/*
 * Exposes a single check of whether the device's location service is on.
 */
namespace ElvaLor.Client.Interfaces
{
    public interface IGeolocationSettingsBroker
    {
        bool IsLocationServiceEnabled();
    }
}
