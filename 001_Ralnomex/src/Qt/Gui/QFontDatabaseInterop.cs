/*
 * Declares native entry points for a font database: a Constructor and Destructor pair for a
 * handle, plus handle-free calls that add a font from a file or from bytes, returning an int, and
 * remove one font or all fonts, returning a byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    internal struct QFontDatabaseInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_constructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_destructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr fontdatabase);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_addApplicationFont"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int AddApplicationFont([MarshalAs(UnmanagedType.LPWStr)] string fileName);

        /// <summary>
        /// The byte[] reaches native code as a pointer to its first element, and that pointer
        /// carries no length. imgDataSize supplies the length, so it must not exceed
        /// imgData.Length.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_addApplicationFontFromData"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int AddApplicationFontFromData(byte[] imgData, int imgDataSize);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_removeAllApplicationFonts"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte RemoveAllApplicationFonts();

        /// <summary>
        /// Takes the same int type that the two add calls return. None of the add or remove calls
        /// needs a handle from Constructor.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qfontdatabase_removeApplicationFont"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte RemoveApplicationFont(int id);
    }
}
