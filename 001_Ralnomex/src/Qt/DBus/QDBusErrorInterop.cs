/*
 * Declares native entry points that read an error handle: a validity flag, an int type, message
 * and name text, and an exchange with a second handle through Swap.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.DBus
{
    internal struct QDBusErrorInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_destructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Destructor(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);

        /// <summary>
        /// The type comes back as a plain int, the same parameter type that ErrorString takes.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_type"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_swap"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr other);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_message"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Message(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_name"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);
        
        /// <summary>
        /// The only entry point here without a container: it turns a bare int error type into an
        /// IntPtr, so it works without any error handle, for example on a value returned by Type.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_errorString"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorString(int errorType);
    }
}
