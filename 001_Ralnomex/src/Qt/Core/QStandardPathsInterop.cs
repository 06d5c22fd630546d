/*
 * Binds three static RalnomexNative queries for system locations, each selected by an integer
 * location type and none taking an object handle. Each returns an IntPtr to native string or list
 * data that the caller converts itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    internal struct QStandardPathsInterop {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qstandardpaths_displayName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DisplayName(int type);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qstandardpaths_writableLocation")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr WritableLocation(int type);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qstandardpaths_standardLocations")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr StandardLocations(int type);
    }
}
