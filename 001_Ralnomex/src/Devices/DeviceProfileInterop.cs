/*
 * Declares the managed entry points for a native device profile object. Constructor creates the
 * object from a parent pointer, and every other method takes the returned pointer as its container
 * and reads or writes one field through a matching export. Sizes here are floats, unlike the int
 * widths in DeviceInterop. The name crosses as a UTF-16 string going in and as a raw pointer
 * coming out, so reading and releasing that text is the caller's job.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Devices
{
    /// <summary>
    /// Has no fields; it only groups the static externs for the profile exports.
    /// </summary>
    internal struct DeviceProfileInterop
    {
        /// <summary>
        /// Returns the pointer that every other method in this struct expects as its container
        /// argument. The parent pointer is forwarded without any check.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        /// <summary>
        /// Declared to return IntPtr rather than string, so the marshaler does not copy or free the
        /// native text; converting it and releasing it are left to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);

        /// <summary>
        /// The LPWStr attribute makes the marshaler pass a null-terminated UTF-16 copy of the
        /// string that is valid only for the duration of the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setName")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetName(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// Idiom, platform and orientation cross as ints here, and unlike DeviceInterop, each of
        /// them has its own setter.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_idiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Idiom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setIdiom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetIdiom(IntPtr container, int idiom);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_platform")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Platform(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setPlatform")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPlatform(IntPtr container, int platform);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_orientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Orientation(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setOrientation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetOrientation(IntPtr container, int orientation);

        /// <summary>
        /// Width and height are floats with getter and setter pairs; no ordering or sign rule
        /// between them is enforced on the managed side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_width")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Width(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetWidth(IntPtr container, float width);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_height")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Height(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetHeight(IntPtr container, float height);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_dpi")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Dpi(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setDpi")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDpi(IntPtr container, float dpi);

        /// <summary>
        /// Status bar and keyboard sizes are plain floats, stored through their own setters and
        /// independent of the insets object.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_statusBar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float StatusBar(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setStatusBar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetStatusBar(IntPtr container, float statusBar);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_keyboard")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Keyboard(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setKeyboard")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetKeyboard(IntPtr container, float keyboard);

        /// <summary>
        /// Layout width and height are a separate pair from Width and Height above, each with its
        /// own exports.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_layoutWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float LayoutWidth(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setLayoutWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetLayoutWidth(IntPtr container, float layoutWidth);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_layoutHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float LayoutHeight(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setLayoutHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetLayoutHeight(IntPtr container, float layoutHeight);

        /// <summary>
        /// Stores the profile's own zoom float, read back by Zoom; it is a different export from
        /// the configuration's application zoom.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_zoom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Zoom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setZoom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetZoom(IntPtr container, float zoom);

        /// <summary>
        /// Returns a raw native pointer with no setter counterpart; the signature says nothing
        /// about its ownership.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_insets")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Insets(IntPtr container);
    }
}
