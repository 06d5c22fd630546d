/*
 * Exposes device hardware and OS details read over D-Bus from a device-info Features interface.
 * Every property getter issues a fresh Call<T> with the named remote method, so nothing is cached
 * and each read costs one round trip. The type argument picks how the reply is converted, e.g.
 * uint for battery percentage or ulong for RAM sizes.
 */
namespace Ralnomex.Qt.DBus
{
     public class DeviceinfoFeatures: QDBusInterface
    {
        public DeviceinfoFeatures()
            : base("ru.omp.deviceinfo", "/ru/omp/deviceinfo/Features", "ru.omp.deviceinfo.Features")
        {
        }

        public uint BatteryChargePercentage
            => Call<uint>("getBatteryChargePercentage");
        public string DeviceModel
            => Call<string>("getDeviceModel");
        public double FrontalCameraResolution
            => Call<double>("getFrontalCameraResolution");
        public double MainCameraResolution
            => Call<double>("getMainCameraResolution");
        public uint MaxCpuClockSpeed
            => Call<uint>("getMaxCpuClockSpeed");
        public uint NumberCpuCores
            => Call<uint>("getNumberCpuCores");
        public string OsVersion
            => Call<string>("getOsVersion");
        public ulong RamFreeSize
            => Call<ulong>("getRamFreeSize");
        public ulong RamTotalSize
            => Call<ulong>("getRamTotalSize");
        public string ScreenResolution
            => Call<string>("getScreenResolution");

        /// <summary>
        /// The feature flags follow the same per-read pattern, mapping each has* method to a bool.
        /// </summary>
        public bool HasBluetooth
            => Call<bool>("hasBluetooth");
        public bool HasGNSS
            => Call<bool>("hasGNSS");
        public bool HasNFC
            => Call<bool>("hasNFC");
        public bool HasWlan
            => Call<bool>("hasWlan");
    }
}
