/*
 * Declares P/Invoke entry points into the RalnomexNative library for an encoder settings object,
 * each bound to its export by an explicit EntryPoint. Create returns an opaque handle, every
 * getter and setter takes that handle as its first argument, and Destroy releases it. The struct
 * has no fields, so all state lives on the native side behind the handle. Strings passed in are
 * marshalled as UTF-16 through LPWStr, while codec text and option values come back as raw
 * pointers that the caller has to interpret.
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
	/// Direct interop for `QAudioEncoderSettings`.
	/// </summary>
	internal struct QAudioEncoderSettingsInterop
	{
		/// <summary>
		/// Returns the opaque pointer that every other call in this struct takes first; managed
		/// code cannot read anything from it directly.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();

		/// <summary>
		/// Releases the native object behind a handle from Create; after this the handle must not
		/// reach any other call, because nothing here tracks whether it is still live.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_destroy"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr /* opaque */ audioformat);

		/// <summary>
		/// The bool return uses default marshalling, a four-byte native BOOL, so the export's
		/// result is read as a 32-bit value.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_isNull"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsNull(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_bitRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BitRate(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setBitRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetBitRate(IntPtr /* opaque */ audioEncoderSettings, int rate);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_channelCount"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int ChannelCount(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setChannelCount"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetChannelCount(IntPtr /* opaque */ audioEncoderSettings, int rate);

		/// <summary>
		/// Returns an IntPtr rather than a string, so the marshaller neither converts nor frees
		/// anything; turning the pointer into text is left to the caller.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_codec"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Codec(IntPtr /* opaque */ audioEncoderSettings);

		/// <summary>
		/// The codec name crosses as a null-terminated UTF-16 buffer that is valid only for the
		/// duration of the call, so the native side cannot keep that pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setCodec"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetCodec(IntPtr /* opaque */ audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string codec);

		/// <summary>
		/// Mode is a plain int in both directions; no range check happens here, so any value passed
		/// to SetEncodingMode reaches the native call unchanged.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingMode"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int EncodingMode(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingMode"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingMode(IntPtr /* opaque */ audioEncoderSettings, int mode);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_quality"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Quality(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setQuality"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetQuality(IntPtr /* opaque */ audioEncoderSettings, int quality);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_sampleRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SampleRate(IntPtr /* opaque */ audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setSampleRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetSampleRate(IntPtr /* opaque */ audioEncoderSettings, int rate);

		/// <summary>
		/// Looks up one option by its UTF-16 name; the result is an opaque pointer, not a converted
		/// managed value.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingOption"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr EncodingOption(IntPtr /* opaque */ audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingOptions"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr EncodingOptions(IntPtr /* opaque */ audioEncoderSettings);

		/// <summary>
		/// Stores one option: the key goes across as UTF-16 text and the value as an opaque pointer
		/// that must refer to something the native library can read.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingOption"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingOption(IntPtr /* opaque */ audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option, IntPtr /* opaque */ value);

		/// <summary>
		/// Replaces options as a whole from one opaque options pointer, in contrast to
		/// SetEncodingOption's key and value form.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingOptions"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingOptions(IntPtr /* opaque */ audioEncoderSettings, IntPtr /* opaque */ options);
	}
}
