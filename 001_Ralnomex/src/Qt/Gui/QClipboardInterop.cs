/*
 * Declares two native calls on a clipboard handle: GetText returns text as an IntPtr and SetText
 * sends UTF-16 text, each with an int mode.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    internal struct QClipboardInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qclipboard_getText"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetText(IntPtr container, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qclipboard_setText"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetText(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string text, int mode);
    }
}
