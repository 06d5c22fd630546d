/*
 * Declares one RalnomexNative call that passes program text, a file name and a starting line
 * number to a JS engine handle and returns the result as an IntPtr handle.
 */
using Ralnomex.Qt.QWidgets;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Qml
{
    internal struct QJSEngineInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qjsengine_evaluate")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Evaluate(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String program, [MarshalAs(UnmanagedType.LPWStr)] String filename, Int32 lineNumber);
    }
}
