/*
 * Declares one native factory that takes service, path and interface names as UTF-16 strings plus
 * a connection handle, and returns an IntPtr.
 */
namespace Ralnomex.Qt.DBus
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QDBusInterfaceInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusinterface_create"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create([MarshalAs(UnmanagedType.LPWStr)] string service, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string iface, IntPtr connection);
    }
}
