/*
 * Declares native calls that read and write environment variables and return the version strings
 * of Qt and of the native library.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt {
    /// <summary>
    /// Provides some supporting access to Qt functions.
    /// </summary>
    internal struct QtInterop {
        /// <summary>
        /// Name and value are marshalled as narrow LPStr strings, unlike the wide LPWStr strings in
        /// the other interop structs.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_putenv"), SuppressUnmanagedCodeSecurity]
        internal static extern byte PutEnv([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string value);

        /// <summary>
        /// Returns a raw pointer rather than a managed string, so the caller must read the value
        /// itself.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_getenv"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetEnv([MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_version"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr QtVersion();
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_version"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Version();
    }
}
