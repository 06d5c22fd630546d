/*
 * Declares native display-blanking calls: Constructor binds to the instance entry point and
 * returns a handle, which the other three calls take as parent. PreventBlanking reads a one-byte
 * flag and SetPreventBlanking writes it, while Status returns the state as a plain int.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using static Ralnomex.NativeInterop;

namespace Ralnomex.Silica
{
    internal struct DisplayBlankingInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_instance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_preventBlanking")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte PreventBlanking(IntPtr parent);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_setPreventBlanking")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPreventBlanking(IntPtr parent, byte preventBlanking);

        /// <summary>
        /// The status crosses as a raw int, and no mapping to named values happens here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_status")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Status(IntPtr parent);
    }
}
