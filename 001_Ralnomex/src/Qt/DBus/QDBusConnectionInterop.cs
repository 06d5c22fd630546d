/*
 * Declares the native entry points for a bus connection handle. A handle comes either from
 * Constructor, given a UTF-16 name, or from SessionBus or SystemBus, and is then passed as
 * container to the queries and to the registration calls. Registering or unregistering a service,
 * and registering an object, each report their outcome as a byte, while UnregisterObject returns
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.DBus
{
    internal struct QDBusConnectionInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_constructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor([MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// SessionBus and SystemBus take no arguments, so unlike Constructor they need no
        /// connection name.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_sessionBus"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SessionBus();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_systemBus"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SystemBus();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_destructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// Returns a single byte instead of bool, so the default four-byte BOOL marshalling is not
        /// applied to the result.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_isConnected"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsConnected(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_name"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_baseService"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BaseService(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_lastError"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LastError(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_interface"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Interface(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_registerService"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte RegisterService(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string serviceName);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_unregisterService"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte UnregisterService(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string serviceName);
        
        /// <summary>
        /// netReference is passed as a raw IntPtr alongside the UTF-16 path and interface strings.
        /// This declaration does nothing to keep alive whatever netReference points to, so that
        /// lifetime is for the caller to manage. options is forwarded as a plain int.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_registerObject"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte RegisterObject(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string iface, IntPtr netReference, int options);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusconnection_unregisterObject"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void UnregisterObject(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, int mode);
    }
}
