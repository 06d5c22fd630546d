/*
 * Declares one native call that sets a default locale name and returns a pointer from the native
 * side.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QLocaleInterop
    {
        #region Methods

        /// <summary>
        /// Unlike most string parameters in these files, the name is marshaled as a null-terminated
        /// single-byte (LPStr) string, not UTF-16.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qlocale_set_default_name")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SetDefaultName(
            [MarshalAs(UnmanagedType.LPStr)] string name);

        #endregion // Methods
    } // QLocaleInterop
} // Ralnomex.Qt.Core
