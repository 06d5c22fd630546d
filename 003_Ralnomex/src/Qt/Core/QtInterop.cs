/*
 * Declares three handle-free calls into RalnomexNative. PutEnv and GetEnv marshal their strings as
 * null-terminated ANSI text in the system code page rather than the UTF-16 used by the other
 * interop structs, so characters outside that code page can be altered.
 */
namespace Ralnomex.Qt.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QtInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_putenv"), SuppressUnmanagedCodeSecurity]
        internal static extern bool PutEnv([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_getenv"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetEnv([MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qt_version"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr QtVersion();
    }
}
