namespace Ralnomex.Silica {
    using System;
    using System.IO;
    
    
    /// <summary>
    /// Reads device info from the system files.
    /// </summary>
    internal class SilicaDeviceInfo {
        
        private const string HostNameFile = "/etc/hostname";
        
        private const string OSReleaseFile = "/etc/os-release";
        
        private const string HWReleaseFile = "/etc/hw-release";
        
        private const string MachineIdFile = "/etc/machine-id";
        
        private const string PlatformFile = "/etc/rpm/platform";
        
        private const string EmulatorFile = "/etc/sailfishos-emulator";
        
        /// <summary>
        /// The device name.
        /// </summary>
        public string DeviceName {
            get;
        }
        
        /// <summary>
        /// Emulator information if available, otherwise an empty string.
        /// </summary>
        public string EmulatorInfo {
            get;
        }
        
        /// <summary>
        /// The platform id
        /// </summary>
        public string Platform {
            get;
        }
        
        /// <summary>
        /// The machine ID.
        /// </summary>
        public string MachineId {
            get;
        }
        
        /// <summary>
        /// The OS version string
        /// </summary>
        public string OSVersionString {
            get;
        }
        
        /// <summary>
        /// The OS version.
        /// </summary>
        public Version OSVersion {
            get;
        }
        
        /// <summary>
        /// Is this an emulator or physical device?
        /// </summary>
        public bool IsEmulator {
            get;
        }
        
        /// <summary>
        /// The device manufacturer name.
        /// </summary>
        public string Manufacturer {
            get;
        }
        
        /// <summary>
        /// The device model name.
        /// </summary>
        public string Model {
            get;
        }
        
        /// <summary>
        /// The HW version string.
        /// </summary>
        public string HWVersionString {
            get;
        }
        
        /// <summary>
        /// The device model version.
        /// </summary>
        public Version HWVersion {
            get;
        }
        
        internal SilicaDeviceInfo() {
            this.Manufacturer = "Unknown";
            this.Model = "Unknown";
            this.OSVersionString = "Unknown";
            this.HWVersionString = "Unknown";
            this.OSVersion = new Version(0, 0, 0);
            this.HWVersion = new Version(0, 0, 0);
            this.DeviceName = (File.Exists(HostNameFile) ? File.ReadAllText(HostNameFile).Trim() : "");
            if (File.Exists(OSReleaseFile)) {
                string[] lines = File.ReadAllText(OSReleaseFile).Split('\n');
                this.OSVersionString = (this.GetValue(lines, "VERSION") ?? "Unknown");
                string versionId = this.GetValue(lines, "VERSION_ID");
                if (!(string.IsNullOrEmpty(versionId))) {
                    try {
                        this.OSVersion = new Version(versionId);
                    }
                    catch {
                    }
                }
            }
            if (File.Exists(HWReleaseFile)) {
                string[] lines = File.ReadAllText(HWReleaseFile).Split('\n');
                this.HWVersionString = (this.GetValue(lines, "VERSION") ?? "Unknown");
                string versionId = this.GetValue(lines, "VERSION_ID");
                if (!(string.IsNullOrEmpty(versionId))) {
                    try {
                        this.HWVersion = new Version(versionId);
                    }
                    catch {
                    }
                }
                string name = this.GetValue(lines, "NAME");
                if (!(string.IsNullOrEmpty(name))) {
                    int index = name.IndexOf(" ");
                    if ((index > -1)) {
                        this.Manufacturer = name.Substring(0, index);
                        this.Model = name.Substring((index + 1));
                    }
                    else {
                        this.Manufacturer = name;
                    }
                }
            }
            else {
                this.IsEmulator = true;
            }
            this.IsEmulator = (this.IsEmulator || this.DeviceName.Contains("Emul"));
            this.EmulatorInfo = (File.Exists(EmulatorFile) ? File.ReadAllText(EmulatorFile).Trim() : "");
            this.Platform = (File.Exists(PlatformFile) ? File.ReadAllText(PlatformFile).Trim() : "");
            this.MachineId = (File.Exists(MachineIdFile) ? File.ReadAllText(MachineIdFile).Trim() : "");
        }
        
        private string GetValue(string[] lines, string name) {
            foreach (string line in lines) {
                string trimmed = line.Trim();
                if (trimmed.StartsWith(name)) {
                    int valueIndex = trimmed.IndexOf("=", name.Length);
                    if ((valueIndex > 0) && trimmed.Substring(name.Length, (valueIndex - name.Length)).Trim().Length == 0) {
                        string value = trimmed.Substring((valueIndex + 1)).Trim();
                        if (value.StartsWith("\"")) {
                            value = value.Substring(1);
                        }
                        if (value.EndsWith("\"")) {
                            value = value.Substring(0, (value.Length - 1));
                        }
                        return value;
                    }
                }
            }
            return null;
        }
    }
}
