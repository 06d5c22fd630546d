/*
 * Declares entry points into the RalnomexNative library for creating, destroying and querying
 * native Qt event objects. Every call after Constructor takes the pointer it returned as its
 * container argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    /// <summary>
    /// Base event class.
    /// </summary>
    internal struct QEventInterop {
        /// <summary>
        /// Takes the event type as a plain int and returns the address of the new native event.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_constructor"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(int type);

        /// <summary>
        /// Ends the life of the native event, so the same pointer must not be passed to any other
        /// member afterward.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_destructor"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// A call made without an argument sends -1 through the C# default value.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_registerEventType"), SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterEventType(int hint = -1);

        /// <summary>
        /// Returns a byte used as a boolean flag instead of a marshalled bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_isAccepted"), SuppressUnmanagedCodeSecurity]
        internal static extern byte IsAccepted(IntPtr container);

        /// <summary>
        /// The flag goes in as a byte, matching how IsAccepted reports it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_setAccepted"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetAccepted(IntPtr container, byte accepted);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_accept"), SuppressUnmanagedCodeSecurity]
        internal static extern void Accept(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_ignore"), SuppressUnmanagedCodeSecurity]
        internal static extern void Ignore(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_spontaneous"), SuppressUnmanagedCodeSecurity]
        internal static extern byte Spontaneous(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qevent_type"), SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);
    }
}
