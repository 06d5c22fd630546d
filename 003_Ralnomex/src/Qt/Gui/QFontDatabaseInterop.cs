/*
 * Declares native calls that create and destroy a handle and add a font from either a UTF-16 file
 * name or a byte buffer, both add calls returning a plain int.
 */
namespace Ralnomex.Qt.Gui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QFontDatabaseInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_create"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_destroy"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destroy(IntPtr fontdatabase);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_addApplicationFont"), SuppressUnmanagedCodeSecurity]
        internal static extern int AddApplicationFont([MarshalAs(UnmanagedType.LPWStr)] string fileName);

        /// <summary>
        /// The array reaches native code as a pointer to its first element with no length of its
        /// own, so imgDataSize says how many bytes to read; for example, passing a whole 2048-byte
        /// array means passing 2048.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_addApplicationFontFromData"), SuppressUnmanagedCodeSecurity]
        internal static extern int AddApplicationFontFromData(byte[] imgData, int imgDataSize);
    }
}
