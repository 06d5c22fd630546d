/*
 * Exposes one native call with no arguments and no result; it takes no handle, so it acts on no
 * particular object.
 */
#nullable disable
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;

namespace Ralnomex.Qt.Qml
{
    internal struct QtWebViewInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qtwebview_initialize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Initialize();
    }
}
