/*
 * Declares the managed entry points into the RalnomexNative library that read and change a device
 * configuration object living on the native side. Every method takes that object's pointer as its
 * first argument and forwards straight to the exported C function named in its EntryPoint, so the
 * managed method name plays no part in binding. Most settings cross as int or float, and one
 * crosses as byte. Converting ints to managed enumerations and keeping the pointer valid are left
 * to the callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Devices
{
    /// <summary>
    /// Serves only as a holder for static externs; the struct declares no fields, so an instance of
    /// it carries nothing.
    /// </summary>
    internal struct DeviceInterop
    {
        /// <summary>
        /// The container pointer is passed through unchecked, so a zero or stale pointer reaches
        /// the native function as is. The attribute skips the per-call security stack walk on .NET
        /// Framework; .NET Core ignores it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_dpi")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Dpi(IntPtr container);

        /// <summary>
        /// Writes the value that Dpi above returns. Nothing on the managed side checks the float's
        /// range before the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDpi")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDpi(IntPtr container, float dpi);

        /// <summary>
        /// Idiom has no setter in this struct; the settable value is DeviceIdiom, read and written
        /// through the next two entries.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_idiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Idiom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_deviceIdiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int DeviceIdiom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDeviceIdiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDeviceIdiom(IntPtr container, int deviceIdiom);

        /// <summary>
        /// Follows the same split as idiom: Platform is read-only here, and DevicePlatform has the
        /// getter and setter pair.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_platform")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Platform(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_devicePlatform")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int DevicePlatform(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDevicePlatform")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDevicePlatform(IntPtr container, int devicePlatform);

        /// <summary>
        /// Same split again: Orientation has no setter, while DeviceOrientation can be read and
        /// written.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_orientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Orientation(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_deviceOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int DeviceOrientation(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDeviceOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDeviceOrientation(IntPtr container, int deviceOrientation);

        /// <summary>
        /// Crosses as a plain int in both directions; how the number is interpreted is decided
        /// entirely by the native side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_supportedOrientations")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int SupportedOrientations(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setSupportedOrientations")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetSupportedOrientations(IntPtr container, int supportedOrientations);

        /// <summary>
        /// Window and screen geometry are read-only through this struct: none of the entries from
        /// WindowX through ScreenHeight has a setter.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowX")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int WindowX(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowY")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int WindowY(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int WindowWidth(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int WindowHeight(IntPtr container);

        /// <summary>
        /// ScreenDpi is a separate export from the settable Dpi at the top, and it has no setter of
        /// its own.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenDpi")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float ScreenDpi(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int ScreenWidth(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int ScreenHeight(IntPtr container);

        /// <summary>
        /// PhoneWidth and TabletWidth are ints, each with its own getter and setter pair, unlike
        /// the read-only window and screen widths.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_phoneWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int PhoneWidth(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setPhoneWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPhoneWidth(IntPtr container, int phoneWidth);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_tabletWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int TabletWidth(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setTabletWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetTabletWidth(IntPtr container, int tabletWidth);

        /// <summary>
        /// Unlike the other orientation entries, this one crosses as a byte, not an int, in both
        /// the getter and the setter.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_aspectRatioOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte AspectRatioOrientation(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setAspectRatioOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAspectRatioOrientation(IntPtr container, byte aspectRatioOrientation);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_widthOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int WidthOrientation(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setWidthOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetWidthOrientation(IntPtr container, int widthOrientation);

        /// <summary>
        /// Returns a raw native pointer, not a managed object; nothing in this signature transfers
        /// ownership or says how long the pointer stays valid.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_insets")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Insets(IntPtr container);

        /// <summary>
        /// Has the same shape as Insets: a second native pointer obtained from the same container
        /// through a different export.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_systemBarInsets")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SystemBarInsets(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_applicationZoom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float ApplicationZoom(IntPtr container);

        /// <summary>
        /// Sets the single zoom value read by ApplicationZoom; the per-idiom variants below take an
        /// extra idiom argument.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setApplicationZoom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetApplicationZoom(IntPtr container, float zoom);

        /// <summary>
        /// The idiom int is passed through unchanged, so a value the native side does not expect is
        /// not caught on the managed side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_getApplicationZoomIdiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float GetApplicationZoomIdiom(IntPtr container, int idiom);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setApplicationZoomIdiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetApplicationZoomIdiom(IntPtr container, int idiom, float zoom);

        /// <summary>
        /// GetRatio and SetRatio are keyed by an idiom int, like the zoom pair above; the setter's
        /// float parameter is named zoom.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_getRatio")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float GetRatio(IntPtr container, int idiom);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setRatio")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetRatio(IntPtr container, int idiom, float zoom);
    }
}
