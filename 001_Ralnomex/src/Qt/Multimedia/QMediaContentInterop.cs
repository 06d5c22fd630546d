/*
 * Declares the calls into the RalnomexNative library for a media content object. The calls create
 * one empty or from a URL handle, destroy it, and test it for null through a raw byte result.
 */
using System;
using System.Dynamic;
using Ralnomex.Core;
using Ralnomex.Qt.Core;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    internal struct QMediaContentInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// url is an already-native handle, not a managed string, so the caller must build that
        /// object first.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_constructorUrl")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorUrl(IntPtr url);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_isNull")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr container);
    }
}
