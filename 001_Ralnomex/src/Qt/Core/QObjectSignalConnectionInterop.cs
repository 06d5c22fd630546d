/*
 * Declares one native call that releases a signal-handler pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QObjectSignalConnectionInterop
    {
        #region Methods

        /// <summary>
        /// Takes only the signal-handler pointer and returns nothing.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_signal_handler_destructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Destructor(
            IntPtr signalHandler);

        #endregion // Methods
    } // QObjectSignalConnectionInterop
} // Ralnomex.Qt.Core
