/*
 * Binds the RalnomexNative exports for a native sound-effect object on a struct with no fields.
 * Constructor takes a parent pointer and returns the effect pointer, which every instance member
 * receives as container. Text crosses inbound as UTF-16 strings and comes back as pointers. Flags
 * come back as bytes. SupportedMimeTypes is the only member that takes no object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    unsafe internal struct QSoundEffectInterop
    {
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_constructor")]
        internal static extern IntPtr Constructor(IntPtr parentContainer);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_play")]
        internal static extern void Play(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_stop")]
        internal static extern void Stop(IntPtr container);

        /// <summary>
        /// Loops and LoopsRemaining are separate queries, so both counts can be read without
        /// changing either.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_loops")]
        internal static extern Int32 Loops(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_loopsRemaining")]
        internal static extern Int32 LoopsRemaining(IntPtr container);

        /// <summary>
        /// Unlike most setters here, SetLoops returns an Int32, so the call yields a value the
        /// caller can read.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setLoops")]
        internal static extern Int32 SetLoops(IntPtr container, Int32 number);

        /// <summary>
        /// Category returns a pointer, while SetCategory takes a UTF-16 String, so the two are not
        /// symmetric at the marshaling level.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_category")]
        internal static extern IntPtr Category(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setCategory")]
        internal static extern void SetCategory(IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] String category);

        /// <summary>
        /// IsLoaded, IsPlaying and IsMuted return a byte each, to be tested for zero or nonzero.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isLoaded")]
        internal static extern byte IsLoaded(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isPlaying")]
        internal static extern byte IsPlaying(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isMuted")]
        internal static extern byte IsMuted(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setMuted")]
        internal static extern void SetMuted(IntPtr container, byte muted);

        /// <summary>
        /// Volume is a Single in both directions here, matching the recorder rather than the
        /// player's Int32.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_volume")]
        internal static extern Single Volume(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setVolume")]
        internal static extern void SetVolume(IntPtr container, Single volume);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_source")]
        internal static extern IntPtr Source(IntPtr container);

        /// <summary>
        /// The source goes in as a pointer named url, and the call also returns a pointer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setSource")]
        internal static extern IntPtr SetSource(IntPtr container, IntPtr url);

        /// <summary>
        /// No instance argument is passed, so this query works before any effect has been
        /// constructed.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_staticSupportedMimeTypes")]
        internal static extern IntPtr SupportedMimeTypes();
    }
}
