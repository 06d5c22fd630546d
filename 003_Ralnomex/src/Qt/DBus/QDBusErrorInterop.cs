/*
 * Declares native calls on an error handle: validity, an int type code, message and name as raw
 * IntPtr values, swapping two handles, and release. ErrorString is the only member without a
 * handle argument; it takes an int, the same type that Type returns.
 */
namespace Ralnomex.Qt.DBus
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QDBusErrorInterop
    {
        /// <summary>
        /// Unlike the other Destroy declarations this returns a bool, read from a 4-byte native
        /// integer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_destroy"), SuppressUnmanagedCodeSecurity]
        internal static extern bool Destroy(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_isValid"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsValid(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_type"), SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);

        /// <summary>
        /// Both handles are passed by value, so the managed IntPtr variables stay unchanged; any
        /// exchange happens on the native side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_swap"), SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr other);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_message"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Message(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_name"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbuserror_errorString"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorString(int errorType);
    }
}
