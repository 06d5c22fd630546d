/*
 * Declares three native window calls. ConstructorParent creates a window from a parent handle,
 * while GrabWindow and ContentItem each take that window handle and return another native handle:
 * the grab result and the content item.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;

namespace Ralnomex.Qt.Quick
{
    internal struct QQuickWindowInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickwindow_constructorParent")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorParent(IntPtr parent);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickwindow_grabWindow")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GrabWindow(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickwindow_contentItem")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ContentItem(IntPtr container);
    }
}
