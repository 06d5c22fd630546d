/*
 * Declares three native calls that act on an existing device handle: open with a mode, reset, and
 * close.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QIODeviceInterop
    {
        #region Methods

        /// <summary>
        /// The mode is sent as a plain Int32, so any flag values are combined on the managed side
        /// before the call. A Byte comes back untranslated.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qiodevice_open")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Open(
            IntPtr container,
            Int32 mode);

        /// <summary>
        /// Returns a raw Byte, like Open.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qiodevice_reset")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Reset(
            IntPtr container);

        /// <summary>
        /// Returns nothing, so the caller gets no success flag from closing.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qiodevice_close")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Close(
            IntPtr container);

        #endregion // Methods
    } // QIODeviceInterop
} // Ralnomex.Qt.Core
