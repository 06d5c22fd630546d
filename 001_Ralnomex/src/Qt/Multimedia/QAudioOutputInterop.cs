/*
 * Declares the calls into the RalnomexNative library for an audio output object. A constructor
 * takes device, format and parent handles and returns the output's handle. Later calls pass that
 * handle first to read or set the category, buffer size, notify interval and volume, to query
 * progress, error and state, and to drive playback through start, stop, suspend, resume and reset.
 * No destructor is declared in this struct.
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
    /// Holds only extern declarations, so state such as whether playback has started lives on the
    /// native object and not here.
    /// </summary>
    internal struct QAudioOutputInterop
    {
        /// <summary>
        /// All three arguments are native handles, so the device and format objects must already
        /// exist when this is called.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr audioDeviceInfo, IntPtr audioFormat, IntPtr parent);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_category")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Category(IntPtr container);
        
        /// <summary>
        /// The category goes in as a UTF-16 string, while Category hands back an unmarshalled
        /// pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setCategory")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetCategory(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string category);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_bufferSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BufferSize(IntPtr container);

        /// <summary>
        /// The size crosses as a 32-bit int with no managed-side range check.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setBufferSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetBufferSize(IntPtr container, int value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_notifyInterval")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int NotifyInterval(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setNotifyInterval")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetNotifyInterval(IntPtr container, int ms);

        /// <summary>
        /// Volume travels as a 32-bit float in both directions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_volume")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Volume(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setVolume")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetVolume(IntPtr container, float volume);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_bytesFree")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BytesFree(IntPtr container);

        /// <summary>
        /// ElapsedUSecs and ProcessedUSecs return 64-bit integers, so they take wider values than
        /// the int-sized counters around them.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_elapsedUSecs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long ElapsedUSecs(IntPtr container);

        /// <summary>
        /// The error and state codes are bare ints. Mapping them to meanings depends on values the
        /// native side defines.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_error")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Error(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_format")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Format(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_periodSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int PeriodSize(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_processedUSecs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long ProcessedUSecs(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_state")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int State(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_reset")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Reset(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_resume")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Resume(IntPtr container);
         
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_stop")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Stop(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_suspend")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Suspend(IntPtr container);

        /// <summary>
        /// This overload takes a second native handle for the device and returns nothing.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_start")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Start(IntPtr container, IntPtr device);

        /// <summary>
        /// The other start form: it takes only the output handle and returns an IntPtr, under a
        /// different C# name and native symbol.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_startFunc")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr StartFunc(IntPtr container);
    }
}
