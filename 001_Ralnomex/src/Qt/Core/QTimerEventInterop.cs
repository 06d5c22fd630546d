/*
 * Binds the creation, inspection and release of a native timer event: Constructor takes an integer
 * timer id and returns a handle, TimerId reads the id back through that handle, and Destructor
 * releases it, after which the handle must not be used.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    internal struct QTimerEventInterop {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtimerevent_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(int timerId);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtimerevent_timerId")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int TimerId(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtimerevent_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);
    }
}
