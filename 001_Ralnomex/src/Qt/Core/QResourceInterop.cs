/*
 * Binds four RalnomexNative exports that register and unregister compiled resource data, either by
 * file name or from a block of memory, under a resource root path. Each returns a byte result, and
 * both strings are marshalled as null-terminated UTF-16.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    internal struct QResourceInterop {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qresource_registerResource")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte RegisterResource([MarshalAs(UnmanagedType.LPWStr)] string rccFileName, [MarshalAs(UnmanagedType.LPWStr)] string resourceRoot);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qresource_unregisterResource")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte UnregisterResource([MarshalAs(UnmanagedType.LPWStr)] string rccFileName, [MarshalAs(UnmanagedType.LPWStr)] string resourceRoot);
        /// <summary>
        /// rccData is passed as a raw address with no copying or pinning by the marshaller, so that
        /// memory must stay valid for as long as native code reads it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qresource_registerResourceData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte RegisterResourceData(IntPtr rccData, [MarshalAs(UnmanagedType.LPWStr)] string resourceRoot);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qresource_unregisterResourceData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte UnregisterResourceData(IntPtr rccData, [MarshalAs(UnmanagedType.LPWStr)] string resourceRoot);
    }
}
