/*
 * Declares one native constructor that builds an interface handle from UTF-16 service, path and
 * interface strings plus an existing connection handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.DBus
{
    internal struct QDBusInterfaceInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusinterface_constructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor([MarshalAs(UnmanagedType.LPWStr)] string service, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string iface, IntPtr connection);
    }
}
