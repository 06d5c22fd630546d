/*
 * Declares two native calls on an interface handle. Call sends a UTF-16 method name with an
 * argument block given as a raw IntPtr, and LastError takes one handle and returns a raw IntPtr.
 */
namespace Ralnomex.Qt.DBus
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QDBusAbstractInterfaceInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusabstractinterface_call"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Call(IntPtr busInterface, [MarshalAs(UnmanagedType.LPWStr)] string method, IntPtr args);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusabstractinterface_lastError"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LastError(IntPtr container);
    }
}
