/*
 * Binds the RalnomexNative exports for a simple native sound object. Constructor takes a UTF-16
 * file name and a parent pointer. Instance calls take the resulting pointer, and StaticPlay plays
 * a file without creating one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    unsafe internal struct QSoundInterop
    {
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_constructor")]
        internal static extern IntPtr Constructor([MarshalAs(UnmanagedType.LPWStr)] String fileName, IntPtr parent);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_play")]
        internal static extern void Play(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_stop")]
        internal static extern void Stop(IntPtr container);

        /// <summary>
        /// The file name comes back as a pointer, though it went in as a String.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_fileName")]
        internal static extern IntPtr FileName(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_isFinished")]
        internal static extern byte IsFinished(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_loops")]
        internal static extern Int32 Loops(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_loopsRemaining")]
        internal static extern Int32 LoopsRemaining(IntPtr container);

        /// <summary>
        /// SetLoops returns an Int32, just as the sound-effect import does.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_setLoops")]
        internal static extern Int32 SetLoops(IntPtr container, Int32 number);

		/// <summary>
		/// Only a file name is passed, and nothing is returned, so this playback leaves no pointer
		/// for Stop or Loops to act on.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_staticPlay")]
        internal static extern void StaticPlay([MarshalAs(UnmanagedType.LPWStr)]String fileName);
    }
}
