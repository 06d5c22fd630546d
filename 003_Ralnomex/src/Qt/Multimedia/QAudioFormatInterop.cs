/*
 * Binds the RalnomexNative exports for an audio format object. Create returns an opaque pointer,
 * the setters describe the format on the native side, and the getters and conversion calls read it
 * back, all keyed on that same pointer until Destroy releases it. Byte and frame counts cross as
 * 32-bit int while durations cross as 64-bit long, so the conversion pairs mix widths. Byte order
 * and sample type travel as plain ints with no checking in managed code.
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
	/// Direct interop for `QAudioFormat`.
	/// </summary>
	internal struct QAudioFormatInterop
	{
		/// <summary>
		/// The returned pointer is the handle every other call in this struct takes as its first
		/// argument.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();

		/// <summary>
		/// Frees the native object; the pointer must not be used with any other call afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_destroy"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr /* opaque */ audioformat);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_byteOrder"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int ByteOrder(IntPtr /* opaque */ audioformat);

		/// <summary>
		/// Duration goes in as a 64-bit long but the byte count comes back as a 32-bit int, so a
		/// result above Int32.MaxValue, 2,147,483,647, cannot be represented by this signature.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesForDuration"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BytesForDuration(IntPtr /* opaque */ audioformat, long duration);

		/// <summary>
		/// Both frameCount and the result are int, and nothing on the managed side checks for
		/// overflow before or after the call.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesForFrames"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BytesForFrames(IntPtr /* opaque */ audioformat, int frameCount);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesPerFrame"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BytesPerFrame(IntPtr /* opaque */ audioformat);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_channelCount"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int ChannelCount(IntPtr /* opaque */ audioformat);

		/// <summary>
		/// Returns a raw pointer while SetCodec takes a managed string, so reading the codec back
		/// needs an explicit conversion that setting it does not.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_codec"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Codec(IntPtr /* opaque */ audioformat);

		/// <summary>
		/// Reverse of BytesForDuration: an int byte count goes in and a 64-bit long duration comes
		/// out.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_durationForBytes"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long DurationForBytes(IntPtr /* opaque */ audioformat, int bytes);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_durationForFrames"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long DurationForFrames(IntPtr /* opaque */ audioformat, int frameCount);

		/// <summary>
		/// Frame counts come back as int whether derived from a byte count here or from a long
		/// duration in FramesForDuration.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_framesForBytes"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int FramesForBytes(IntPtr /* opaque */ audioformat, int byteCount);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_framesForDuration"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int FramesForDuration(IntPtr /* opaque */ audioformat, long duration);

		/// <summary>
		/// The bool result is marshalled by default as a four-byte BOOL.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_isValid"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsValid(IntPtr /* opaque */ audioformat);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SampleRate(IntPtr /* opaque */ audioformat);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleSize"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SampleSize(IntPtr /* opaque */ audioformat);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleType"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SampleType(IntPtr /* opaque */ audioformat);

		/// <summary>
		/// Byte order is passed as a bare int code; what each number means is decided entirely by
		/// the native side.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setByteOrder"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetByteOrder(IntPtr /* opaque */ audioformat, int byteOrder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setChannelCount"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetChannelCount(IntPtr /* opaque */ audioformat, int channels);

		/// <summary>
		/// The codec name is marshalled as a UTF-16 buffer that lives only for this call.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setCodec"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetCodec(IntPtr /* opaque */ audioformat, [MarshalAs(UnmanagedType.LPWStr)] string codec);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetSampleRate(IntPtr /* opaque */ audioformat, int samplerate);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleSize"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetSampleSize(IntPtr /* opaque */ audioformat, int sampleSize);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleType"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetSampleType(IntPtr /* opaque */ audioformat, int sampleType);
	}
}
