/*
 * Declares a single native call that reads the modifier state of an input event handle as a raw
 * Int32.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QInputEventInterop
    {
        #region Methods

        /// <summary>
        /// The Int32 is passed back unmapped. Callers turn it into their own modifier values.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qinputevent_modifiers")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Modifiers(
            IntPtr container);

        #endregion // Methods
    } // QInputEventInterop
} // Ralnomex.Qt.Core
