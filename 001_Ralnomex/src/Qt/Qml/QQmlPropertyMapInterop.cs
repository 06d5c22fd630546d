/*
 * Binds a key-value map object in the native library: Constructor returns its handle, and every
 * key-based call passes the key as a UTF-16 string pointer alongside that handle. Values travel as
 * native handles rather than managed objects, so Insert takes one and Value returns one. Key
 * presence and emptiness come back as single bytes.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlPropertyMapInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parentContainer);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_clear")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Clear(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key);

        /// <summary>
        /// Returns a byte rather than bool, so the result is read as one byte instead of through
        /// the default four-byte BOOL marshalling. IsEmpty follows the same rule.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_contains")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Contains(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key);

        /// <summary>
        /// Count and Size bind to separate native entry points with the same signature, and both
        /// return a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_count")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Count(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_insert")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Insert(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, IntPtr valueContainer);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_isEmpty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsEmpty(IntPtr container);

        /// <summary>
        /// Keys returns a handle to a native collection rather than a managed array, so turning it
        /// into managed keys happens outside this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_keys")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Keys(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_size")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Size(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlpropertymap_value")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Value(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key);
    }
}
