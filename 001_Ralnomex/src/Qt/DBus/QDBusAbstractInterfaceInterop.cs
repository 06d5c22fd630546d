/*
 * Declares two native calls on a bus interface handle: Call sends a UTF-16 method name plus an
 * argument pointer and returns an IntPtr, and LastError reads an IntPtr from a handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.DBus
{
    internal struct QDBusAbstractInterfaceInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusabstractinterface_call"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Call(IntPtr busInterface, [MarshalAs(UnmanagedType.LPWStr)]string method, IntPtr args);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusabstractinterface_lastError"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LastError(IntPtr container);
    }
}
