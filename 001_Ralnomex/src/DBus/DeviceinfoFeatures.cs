/*
 * Wraps a D-Bus interface for device feature queries and picks the bus when the object is built.
 * Every property getter makes a fresh remote call through Call with a fixed method name, and the
 * class stores none of the results. The static Connection helper decides the bus from the OS
 * version that SilicaDeviceInfo reports.
 */
using System;
using Ralnomex.Qt.DBus;
using Ralnomex.Silica;

namespace Ralnomex.DBus
{
    public class DeviceinfoFeatures : QDBusInterface
    {
        public DeviceinfoFeatures()
            : base("ru.omp.deviceinfo",
                   "/ru/omp/deviceinfo/Features",
                   "ru.omp.deviceinfo.Features",
                   Connection())
        {
        }
        
        /// <summary>
        /// This must be static because it runs inside the base constructor argument list, where no
        /// instance members can be called yet.
        /// </summary>
        static QDBusConnection Connection()
        {
            var si = new SilicaDeviceInfo();

            // Version comparison treats unset parts as lower. So 4.1 and 4.1.0 both pick the
            // system bus, and 4.0.9 falls back to the session bus.
            return (si.OSVersion >= new Version(4, 1)) ? QDBusConnection.SystemBus : QDBusConnection.SessionBus;
        }
        
        /// <summary>
        /// A read always queries again, so two reads of the same property can differ; copy a value
        /// out if a stable snapshot is needed.
        /// </summary>
        public uint BatteryChargePercentage { get { return Call<uint>("getBatteryChargePercentage"); } }
        public string DeviceModel { get { return Call<string>("getDeviceModel"); } }
        public double FrontalCameraResolution { get { return Call<double>("getFrontalCameraResolution"); } }
        public double MainCameraResolution { get { return Call<double>("getMainCameraResolution"); } }
        public uint MaxCpuClockSpeed { get { return Call<uint>("getMaxCpuClockSpeed"); } }
        public uint NumberCpuCores { get { return Call<uint>("getNumberCpuCores"); } }
        public string OsVersion { get { return Call<string>("getOsVersion"); } }
        public ulong RamFreeSize { get { return Call<ulong>("getRamFreeSize"); } }
        public ulong RamTotalSize { get { return Call<ulong>("getRamTotalSize"); } }
        public string ScreenResolution { get { return Call<string>("getScreenResolution"); } }
        public bool HasBluetooth { get { return Call<bool>("hasBluetooth"); } }
        public bool HasGNSS { get { return Call<bool>("hasGNSS"); } }
        public bool HasNFC { get { return Call<bool>("hasNFC"); } }
        public bool HasWlan { get { return Call<bool>("hasWlan"); } }
    }
}
