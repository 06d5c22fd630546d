/*
 * Declares native calls for a painted item: SetCallbacks registers one paint function pointer for
 * all items, and the other calls read or write properties on the handle passed as paintedItem.
 * Boolean properties cross as bytes, hint and target settings as ints, and the texture size as a
 * TextureSize struct passed by value. QQuickItemInterop is imported statically, so its members can
 * be used here unqualified.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;
using static Ralnomex.Qt.Quick.QQuickItemInterop;

namespace Ralnomex.Qt.Quick
{
    /// <summary>
    /// Sequential layout is the default, so field order must match the native struct. Any delegate
    /// behind Paint must stay reachable while native code can call it.
    /// </summary>
    internal struct QPaintedItemCallbacks
    {
        public IntPtr Paint;
    }

    internal struct QPaintedItemInterop
    {
        /// <summary>
        /// Takes no item handle, so the table applies to every painted item. Passing by reference
        /// gives native code a pointer to the struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setCallbacks")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QPaintedItemCallbacks callbacks);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_paintToImage")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr PaintToImage(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_opaquePainting")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte OpaquePainting(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setOpaquePainting")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetOpaquePainting(IntPtr paintedItem, byte opaque);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_mipmap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Mipmap(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setMipmap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetMipmap(IntPtr paintedItem, byte mipmap);

        /// <summary>
        /// Performance hints cross as one int, so combined hints travel as their bitwise OR.
        /// RenderTarget likewise returns a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_performanceHints")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int PerformanceHints(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setPerformanceHints")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPerformanceHints(IntPtr paintedItem, int performanceHints);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_renderTarget")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RenderTarget(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setRenderTarget")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetRenderTarget(IntPtr paintedItem, int renderTarget);

        /// <summary>
        /// TextureSize is returned and passed by value, so its managed field layout must match the
        /// native struct exactly, or both calls read misaligned data.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_textureSize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Ralnomex.Qt.Gui.TextureSize TextureSize(IntPtr paintedItem);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainteditem_setTextureSize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetTextureSize(IntPtr paintedItem, Ralnomex.Qt.Gui.TextureSize textureSize);
    }
}
