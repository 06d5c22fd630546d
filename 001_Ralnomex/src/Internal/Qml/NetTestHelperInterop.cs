/*
 * Binds a native helper that runs QML text on an engine and reports warnings through a callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Internal.Qml
{
    internal struct NetTestHelperInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_test_helper_runQml")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte RunQml(IntPtr qmlEngine, [MarshalAs(UnmanagedType.LPWStr)]string qml, byte runEvents, WarningDel onWarning);

        /// <summary>
        /// Marshaled delegates live only while referenced; the callback's string uses default
        /// marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void WarningDel(string text);
    }
}
