/*
 * Binds the single native export that releases a string through its pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Internal
{
    internal struct UtilitiesInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_string_freeString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void FreeString(IntPtr container);
    }
}
