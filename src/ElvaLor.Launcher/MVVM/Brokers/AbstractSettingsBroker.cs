/*
 * Declares four settings-opening operations for a platform broker to supply; only the
 * location-source one returns a bool result.
 */
namespace ElvaLor.Client.Brokers
{
    public abstract class AbstractSettingsBroker
    {
        public abstract bool OpenLocationSourceSettings();
        public abstract void OpenDeviceSettings();
        public abstract void OpenAppSettings();
        public abstract void OpenGeolocationSettings();
    }
}
