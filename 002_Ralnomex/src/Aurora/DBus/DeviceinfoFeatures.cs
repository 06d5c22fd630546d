/*
 * Exposes device hardware and OS facts as properties. Each read makes a fresh D-Bus method call on
 * the deviceinfo Features object, and this class caches nothing. The bus is chosen once per
 * instance, while the base constructor arguments are being built.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Qml;
using Ralnomex.Qt.DBus;
using Ralnomex.Silica;

namespace Ralnomex.Aurora.DBus {
	public class DeviceinfoFeatures : QDBusInterface {
		public DeviceinfoFeatures()
			: base("ru.omp.deviceinfo", "/ru/omp/deviceinfo/Features", "ru.omp.deviceinfo.Features", Connection()) {}

		public uint BatteryChargePercentage => Call<uint>("getBatteryChargePercentage");
		public string DeviceModel => Call<string>("getDeviceModel");
		public double FrontalCameraResolution => Call<double>("getFrontalCameraResolution");
		public double MainCameraResolution => Call<double>("getMainCameraResolution");
		public uint MaxCpuClockSpeed => Call<uint>("getMaxCpuClockSpeed");
		public uint NumberCpuCores => Call<uint>("getNumberCpuCores");
		public string OsVersion => Call<string>("getOsVersion");
		public ulong RamFreeSize => Call<ulong>("getRamFreeSize");
		public ulong RamTotalSize => Call<ulong>("getRamTotalSize");
		public string ScreenResolution => Call<string>("getScreenResolution");
		public bool HasBluetooth => Call<bool>("hasBluetooth");
		public bool HasGNSS => Call<bool>("hasGNSS");
		public bool HasNFC => Call<bool>("hasNFC");
		public bool HasWlan => Call<bool>("hasWlan");

		/// <summary>
		/// Picks the bus by OS version: the session bus below 4.1 and the system bus otherwise.
		/// Version 4.0.9 gets the session bus. Version 4.1.0 counts as greater than "4.1", whose
		/// build part is unset, so it gets the system bus.
		/// </summary>
		private static QDBusConnection Connection() {
			// https://github.com/sailfishos/sailfishsilica-qt5/blob/791643f5147be5c66d7582cd0355a522ac95f9fd/src/silicadeviceinfo.cpp#L399-L404
			return new SilicaDeviceInfo().OSVersion < new Version("4.1")
				? QDBusConnection.SessionBus
				: QDBusConnection.SystemBus;
		}
	}
}
