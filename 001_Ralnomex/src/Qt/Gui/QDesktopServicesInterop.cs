/*
 * Declares a callback record and the native calls that install it, open a URL given its handle,
 * and set or unset a handler by scheme string.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// As a C# struct it has sequential layout by default, so its one pointer-sized field lines up
    /// with a native struct holding a single pointer; SetCallbacks receives the struct's address
    /// through ref.
    /// </summary>
    internal struct QDesktopServicesCallbacks
    {
        public IntPtr OnHandler;
    }

    internal struct QDesktopServicesInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_setCallbacks"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QDesktopServicesCallbacks callbacks);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_openUrl"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte OpenUrl(IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_setUrlHandler"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetUrlHandler([MarshalAs(UnmanagedType.LPWStr)]string sheme);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdesktopservices_unsetUrlHandler"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void UnsetUrlHandler([MarshalAs(UnmanagedType.LPWStr)] string sheme);
    }
}
