/*
 * Binds the native device configuration object. Constructor returns a handle, and every other call
 * takes that handle as its first argument to read or write the profile, the zoom factor and the
 * touch-zone flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Devices
{
    internal struct DeviceConfigurationInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_instance")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_profile")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Profile(IntPtr container);

        /// <summary>
        /// Takes a second handle for the profile object and returns an IntPtr from native code, so
        /// the profile is exchanged here only as handles.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setProfile")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SetProfile(IntPtr container, IntPtr profileContainer);

        /// <summary>
        /// Zoom crosses the boundary as a 32-bit float in both directions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_zoom")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Zoom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setZoom")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetZoom(IntPtr container, float zoom);

        /// <summary>
        /// The flag comes back as a byte, and the wrapper has to decide how to map it to a bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_touchZones")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte TouchZones(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setTouchZones")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetTouchZones(IntPtr container, byte touchZones);
    }
}
