/*
 * Declares a one-field callback struct and native calls for opening a URL handle and for setting
 * or unsetting a handler by scheme string. SetCallbacks receives the struct by reference, so
 * native code reads OnHandler through a pointer during that call.
 */
namespace Ralnomex.Qt.Gui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// C# structs are laid out sequentially by default, so this single pointer-sized field is the
    /// whole layout native code reads; adding or reordering fields changes what it sees.
    /// </summary>
    internal struct QDesktopServicesCallbacks
    {
        public IntPtr OnHandler;
    }

    internal struct QDesktopServicesInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_setCallbacks"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QDesktopServicesCallbacks callbacks);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_openUrl"), SuppressUnmanagedCodeSecurity]
        internal static extern bool OpenUrl(IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_setUrlHandler"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetUrlHandler([MarshalAs(UnmanagedType.LPWStr)] string sheme);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_unsetUrlHandler"), SuppressUnmanagedCodeSecurity]
        internal static extern void UnsetUrlHandler([MarshalAs(UnmanagedType.LPWStr)] string sheme);
    }
}
