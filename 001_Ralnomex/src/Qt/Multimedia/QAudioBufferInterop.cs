/*
 * Declares the calls into the RalnomexNative library for an audio buffer object, each a static
 * extern method that the runtime binds to the named native symbol on first use. The struct holds
 * no state. Every accessor takes an IntPtr handle, such as one returned by the constructor calls,
 * as its first argument.
 */
using System;
using System.Dynamic;
using Ralnomex.Core;
using Ralnomex.Qt.Core;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Holds only extern declarations and no fields, so it adds nothing to a handle's lifetime or
    /// validity. Callers keep each handle and pass it back on every call.
    /// </summary>
    internal struct QAudioBufferInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// Shares the C# name with the parameterless overload, but its EntryPoint binds it to a
        /// separate native symbol, and C# picks between the two by argument list. format is itself
        /// a native handle, and startTime crosses as a 64-bit integer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_constructorFormat")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(int numFrames, IntPtr format, long startTime);

        /// <summary>
        /// Nothing on the managed side records that this was called for a handle, so the caller has
        /// to track which handles it has passed here.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_byteCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int ByteCount(IntPtr container);

        /// <summary>
        /// The pointer comes back unmarshalled and uncopied, so how the bytes behind it are read is
        /// left entirely to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_constData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstData(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_duration")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long Duration(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_format")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Format(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_frameCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int FrameCount(IntPtr container);

        /// <summary>
        /// Returned as a raw byte rather than a marshalled bool, so the one-byte value crosses
        /// unchanged and the caller decides how to read it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_isValid")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_sampleCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SampleCount(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiobuffer_startTime")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long StartTime(IntPtr container);
    }
}
