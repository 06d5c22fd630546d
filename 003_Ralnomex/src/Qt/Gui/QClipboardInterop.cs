/*
 * Declares two native calls on a clipboard handle. GetText returns a raw IntPtr and SetText sends
 * a UTF-16 copy of the text, and both pass a plain int mode through unchanged.
 */
namespace Ralnomex.Qt.Gui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QClipboardInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qclipboard_getText"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetText(IntPtr container, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qclipboard_setText"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetText(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string text, int mode);
    }
}
