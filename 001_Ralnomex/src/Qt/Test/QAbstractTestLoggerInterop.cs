/*
 * Connects a native test logger to managed code: Constructor creates it with a disabled flag
 * passed as one byte, and Destructor releases it. SetCallbacks installs one table of eight
 * function pointers, which every logger shares because the call takes no logger handle.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using static Ralnomex.NativeInterop;

namespace Ralnomex.Qt.Test
{
    /// <summary>
    /// Field order must match the native struct, because sequential layout is the default. Each
    /// slot holds a callable pointer, and any delegate behind it must stay reachable.
    /// </summary>
    internal struct QAbstractTestLoggerCallbacks
    {
        public IntPtr StartLogging;
        public IntPtr StopLogging;
        public IntPtr EnterTestFunction;
        public IntPtr LeaveTestFunction;
        public IntPtr AddIncident;
        public IntPtr AddBenchmarkResult;
        public IntPtr AddSystemMessage;
        public IntPtr AddMessage;
    }

    internal struct QAbstractTestLoggerInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qabstracttestlogger_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(byte disabled);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qabstracttestlogger_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr imageProvider);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qabstracttestlogger_setCallbacks")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QAbstractTestLoggerCallbacks callbacks);
    }
}
