/*
 * Declares the native calls for obtaining and using a bus connection handle. Create, SessionBus
 * and SystemBus are the only members that return a handle without taking one; the rest take it as
 * their first argument. Service and object registration report success as a bool read from a
 * 4-byte native integer. Names, errors and the interface come back as raw IntPtr values left for
 * the caller to read.
 */
namespace Ralnomex.Qt.DBus
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QDBusConnectionInterop
    {
        /// <summary>
        /// name is copied as UTF-16 for the duration of the call only, so native code that keeps it
        /// needs its own copy.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_create"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create([MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_sessionBus"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SessionBus();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_systemBus"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SystemBus();

        /// <summary>
        /// Returns void here, while QDBusErrorInterop.Destroy returns a bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_destroy"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destroy(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_isConnected"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsConnected(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_name"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_baseService"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BaseService(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_lastError"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LastError(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_interface"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Interface(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_registerService"), SuppressUnmanagedCodeSecurity]
        internal static extern bool RegisterService(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string serviceName);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_unregisterService"), SuppressUnmanagedCodeSecurity]
        internal static extern bool UnregisterService(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string serviceName);

        /// <summary>
        /// netReference crosses as an opaque IntPtr; the declaration neither pins nor tracks what
        /// it points to, so its lifetime is the caller's concern. options is forwarded as a plain
        /// int.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_registerObject"), SuppressUnmanagedCodeSecurity]
        internal static extern bool RegisterObject(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string iface, IntPtr netReference, int options);

        /// <summary>
        /// Unlike RegisterObject this returns void, so there is no success result; mode is a plain
        /// int.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_unregisterObject"), SuppressUnmanagedCodeSecurity]
        internal static extern void UnregisterObject(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, int mode);
    }
}
