using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Bindings that read mouse event data; the handle is valid only while the native event exists.
    /// </summary>
    internal struct QMouseEventInterop
    {
        #region Methods

        /// <summary>
        /// The X and Y coordinates are integer positions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmouseevent_x")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 X(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmouseevent_y")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Y(
            IntPtr container);

        /// <summary>
        /// Button is the single button that caused the event. Buttons is the bitmask of every
        /// button held at that moment, so the two can differ.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmouseevent_button")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Button(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmouseevent_buttons")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Buttons(
            IntPtr container);

        #endregion // Methods
    } // QMouseEventInterop
} // Ralnomex.Qt.Core
