/*
 * Declares the lifecycle of a native image provider: Constructor creates it, SetObjectId attaches
 * a 64-bit id to it, and Destructor releases it. SetCallbacks installs a single RequestImage
 * function pointer, which all providers share because the call takes no provider handle.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;

namespace Ralnomex.Qt.Quick
{
    /// <summary>
    /// The RequestImage slot must hold a pointer that native code can call. Any delegate behind it
    /// has to stay reachable, because the garbage collector does not follow an IntPtr.
    /// </summary>
    internal struct QQuickImageProviderCallbacks
    {
        public IntPtr RequestImage;
    }

    internal struct QQuickImageProviderInterop
    {
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickimageprovider_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickimageprovider_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr imageProvider);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickimageprovider_setObjectId")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetObjectId(IntPtr imageProvider, ulong value);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickimageprovider_setCallbacks")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QQuickImageProviderCallbacks callbacks);
    }
}
