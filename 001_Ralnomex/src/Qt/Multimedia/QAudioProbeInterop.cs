/*
 * Declares the calls into the RalnomexNative library for an audio probe. A probe is created with a
 * parent handle, asked whether it is active, and attached to a source through one of two setters.
 * Each setter takes a different kind of source handle and reports success as a raw byte.
 */
using System;
using System.Dynamic;
using Ralnomex.Core;
using Ralnomex.Qt.Core;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    internal struct QAudioProbeInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioprobe_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioprobe_isActive")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsActive(IntPtr container);

        /// <summary>
        /// Both handles must be native pointers. The one-byte result crosses unmarshalled for the
        /// caller to interpret.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioprobe_setSourceObject")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte SetSourceObject(IntPtr container, IntPtr sourceObject);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioprobe_setSourceRecorder")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte SetSourceRecorder(IntPtr container, IntPtr sourceRecorder);
    }
}
