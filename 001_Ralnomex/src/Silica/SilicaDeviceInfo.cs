/*
 * Gathers device and OS facts once, in the constructor, by reading plain text files under /etc.
 * Every property is get-only, so the values reflect the files as they were at construction.
 * Release files are parsed as KEY=VALUE lines by GetValue. A missing file, a missing key or an
 * unparsable version leaves that property at its default.
 */
using System;
using System.IO;

namespace Ralnomex.Silica
{
    class SilicaDeviceInfo
    {
        const string HostNameFile = "/etc/hostname";
        const string OSReleaseFile = "/etc/os-release";
        const string HWReleaseFile = "/etc/hw-release";
        const string MachineIdFile = "/etc/machine-id";
        const string PlatformFile = "/etc/rpm/platform";
        const string EmulatorFile = "/etc/sailfishos-emulator";

        public string DeviceName { get; }
        public string EmulatorInfo { get; }
        public string Platform { get; }
        public string MachineId { get; }
        public string OSVersionString { get; }
        public Version OSVersion { get; }
        public bool IsEmulator { get; }
        public string Manufacturer { get; }
        public string Model { get; }
        public string HWVersionString { get; }
        public Version HWVersion { get; }

        /// <summary>
        /// Defaults are assigned first so that each property keeps "Unknown", an empty string or
        /// 0.0.0 when its source file or key is absent.
        /// </summary>
        internal SilicaDeviceInfo()
        {
            Manufacturer = "Unknown";
            Model = "Unknown";
            OSVersionString = "Unknown";
            HWVersionString = "Unknown";
            OSVersion = new Version(0, 0, 0);
            HWVersion = new Version(0, 0, 0);

            DeviceName = File.Exists(HostNameFile) ? File.ReadAllText(HostNameFile).Trim() : "";

            if (File.Exists(OSReleaseFile))
            {
                var osRelease = File.ReadAllText(OSReleaseFile).Split('\n');
                OSVersionString = GetValue(osRelease, "VERSION") ?? "Unknown";
                var version = GetValue(osRelease, "VERSION_ID");

                if (!String.IsNullOrEmpty(version))
                {
                    // Version needs two to four numeric parts. A value such as "4" or "4.5.0-rc"
                    // throws, the exception is swallowed, and the version stays 0.0.0.
                    try
                    {
                        OSVersion = new Version(version);
                    }
                    catch { }
                }
            }

            if (File.Exists(HWReleaseFile))
            {
                var hwRelease = File.ReadAllText(HWReleaseFile).Split('\n');
                HWVersionString = GetValue(hwRelease, "VERSION") ?? "Unknown";
                var hwVersion = GetValue(hwRelease, "VERSION_ID");

                if (!String.IsNullOrEmpty(hwVersion))
                {
                    try
                    {
                        HWVersion = new Version(hwVersion);
                    }
                    catch { }
                }
                var name = GetValue(hwRelease, "NAME");

                if (!String.IsNullOrEmpty(name))
                {
                    // The first space splits manufacturer from model: "Vendor Model 10" gives
                    // Manufacturer "Vendor" and Model "Model 10". A name without a space leaves
                    // Model at "Unknown".
                    int index = name.IndexOf(" ");

                    if (index > -1)
                    {
                        Manufacturer = name.Substring(0, index);
                        Model = name.Substring(index + 1);
                    }
                    else
                    {
                        Manufacturer = name;
                    }
                }
            }
            else
            {
                // A missing hw-release file marks the device as an emulator. The hostname check
                // below can also set the flag, and it matches "Emul" case-sensitively.
                IsEmulator = true;
            }

            IsEmulator = IsEmulator || DeviceName.Contains("Emul");
            EmulatorInfo = File.Exists(EmulatorFile) ? File.ReadAllText(EmulatorFile).Trim() : "";
            Platform = File.Exists(PlatformFile) ? File.ReadAllText(PlatformFile).Trim() : "";
            MachineId = File.Exists(MachineIdFile) ? File.ReadAllText(MachineIdFile).Trim() : "";
        }

        /// <summary>
        /// Returns the value of the first line whose key is exactly name, with one leading and one
        /// trailing double quote removed, or null when no line matches.
        /// </summary>
        String GetValue(string[] lines, string name)
        {
            foreach (string line in lines)
            {
                string trimmed = line.Trim();
                if (trimmed.StartsWith(name))
                {
                    int index = trimmed.IndexOf("=", name.Length);
                    // StartsWith alone would let "VERSION" match VERSION_ID lines, so only
                    // whitespace may sit between the key and "=". For name "VERSION" and the line
                    // VERSION_ID="4.5.0", the text between is "_ID" and the line is skipped. For
                    // name "VERSION_ID" that text is empty, and the value becomes 4.5.0.
                    if (index > 0 && trimmed.Substring(name.Length, index - name.Length).Trim().Length == 0)
                    {
                        string value = trimmed.Substring(index + 1).Trim();
                        if (value.StartsWith("\""))
                            value = value.Substring(1);
                        if (value.EndsWith("\""))
                            value = value.Substring(0, value.Length - 1);
                        return value;
                    }
                }
            }
            return null;
        }
    }
}
