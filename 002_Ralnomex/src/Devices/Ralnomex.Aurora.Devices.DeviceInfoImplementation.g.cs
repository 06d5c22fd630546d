namespace Ralnomex.Devices {
    using System;
    using Ralnomex.Silica;
    
    
    /// <summary>
    /// Aurora device info implementation.
    /// </summary>
    internal class DeviceInfoImplementation : IDeviceInfo {
        
        /// <summary>
        /// The platform this runs on
        /// </summary>
        public DevicePlatform Platform {
            get {
                return DevicePlatform.Aurora;
            }
        }
        
        /// <summary>
        /// The user-visible name for the device.
        /// </summary>
        public string Name {
            get;
        }
        
        /// <summary>
        /// The model name for the device.
        /// </summary>
        public string Model {
            get;
        }
        
        /// <summary>
        /// The manufacturer of the device.
        /// </summary>
        public string Manufacturer {
            get;
        }
        
        /// <summary>
        /// The OS version string.
        /// </summary>
        public string VersionString {
            get;
        }
        
        /// <summary>
        /// The OS version.
        /// </summary>
        public Version Version {
            get;
        }
        
        /// <summary>
        /// What category of device is this?
        /// </summary>
        public DeviceIdiom Idiom {
            get;
        }
        
        /// <summary>
        /// The type of device the application is currently running on.
        /// </summary>
        public DeviceType DeviceType {
            get;
        }
        
        public DeviceInfoImplementation() {
            SilicaDeviceInfo info = new SilicaDeviceInfo();
            this.Name = info.DeviceName;
            this.Model = info.Model;
            this.Manufacturer = info.Manufacturer;
            this.DeviceType = (info.IsEmulator ? Ralnomex.Devices.DeviceType.Virtual : Ralnomex.Devices.DeviceType.Physical);
            this.Version = info.OSVersion;
            this.VersionString = this.Version.ToString();
            Screen screen = new Screen();
            this.Idiom = (screen.SizeCategor >= Screen.SizeCategoryEnum.Large ? DeviceIdiom.Tablet : DeviceIdiom.Phone);
        }
    }
}
