/*
 * Declares RalnomexNative calls on an application-engine handle. Load and LoadData each pass one
 * UTF-16 string, copied only for the duration of the call, and RootObjects returns its result as a
 * handle.
 */
using Ralnomex.Qt.Qml;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlApplicationEngineInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlapplicationengine_load")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Load(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path);

        /// <summary>
        /// This call has the same signature as Load and differs only in its entry point, so which
        /// of the two is called decides how the native side treats the string.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlapplicationengine_loadData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void LoadData(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlapplicationengine_rootObjects")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr RootObjects(IntPtr container);
    }
}
