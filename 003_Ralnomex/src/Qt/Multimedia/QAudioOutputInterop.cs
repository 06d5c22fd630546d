/*
 * Binds the RalnomexNative exports that drive an audio output object. Create takes three opaque
 * pointers, for a device description, a format and a parent, and returns the handle every other
 * call here takes first. Buffer size, notify interval, volume and category are read and written
 * through that handle, and playback is controlled with Start, StartFunc, Suspend, Resume, Stop and
 * Reset. Counters and timings come back as int or long, and state and error as int codes.
 */
using Ralnomex.DynamicLoading;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
	/// <summary>
	/// Direct interop for `QAudioOutput`.
	/// </summary>
	internal struct QAudioOutputInterop
	{
		/// <summary>
		/// All three arguments are passed through untouched; whether IntPtr.Zero is accepted for
		/// any of them is decided by the native export, not here.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr /* opaque */ audioDeviceInfo, IntPtr /* opaque */ audioFormat, IntPtr /* opaque */ parent);

		/// <summary>
		/// The category comes back as a raw pointer, while SetCategory takes a managed string
		/// marshalled as UTF-16.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_category"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Category(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setCategory"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetCategory(IntPtr /* opaque */ handle, [MarshalAs(UnmanagedType.LPWStr)] string category);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_bufferSize"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BufferSize(IntPtr /* opaque */ handle);

		/// <summary>
		/// The value is a plain int with no managed range check; it is handed to the native call as
		/// is.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setBufferSize"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetBufferSize(IntPtr /* opaque */ handle, int value);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_notifyInterval"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int NotifyInterval(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setNotifyInterval"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetNotifyInterval(IntPtr /* opaque */ handle, int ms);

		/// <summary>
		/// Volume is a 32-bit float here, whereas QMediaPlayerInterop uses an int volume; values
		/// pass unchanged, with no clamping in managed code.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_volume"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern float Volume(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_setVolume"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetVolume(IntPtr /* opaque */ handle, float volume);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_bytesFree"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BytesFree(IntPtr /* opaque */ handle);

		/// <summary>
		/// Elapsed and processed times both come back as 64-bit long, while byte and period sizes
		/// are int.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_elapsedUSecs"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long ElapsedUSecs(IntPtr /* opaque */ handle);

		/// <summary>
		/// Error and State return bare int codes whose meaning is defined on the native side.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_error"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Error(IntPtr /* opaque */ handle);

		/// <summary>
		/// Returns a pointer rather than a managed object; this declaration performs no copy or
		/// conversion.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_format"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Format(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_periodSize"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int PeriodSize(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_processedUSecs"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long ProcessedUSecs(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_state"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int State(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_reset"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Reset(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_resume"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Resume(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_stop"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Stop(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_suspend"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Suspend(IntPtr /* opaque */ handle);

		/// <summary>
		/// Start takes a device pointer supplied by the caller, while StartFunc takes only the
		/// handle and returns a pointer; they bind two separate exports.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_start"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Start(IntPtr /* opaque */ handle, IntPtr /* opaque */ device);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiooutput_startFunc"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr StartFunc(IntPtr /* opaque */ handle);
	}
}
