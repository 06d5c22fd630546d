/*
 * Declares the managed-to-native bindings for a media recorder, sound effects, simple sounds,
 * video encoder settings, network configurations, a configuration manager and network interfaces,
 * plus integer enums used to read some of their results. Each binding pairs a creation call that
 * returns an opaque pointer with calls that take that pointer as their first argument and forward
 * it unchanged to one native export. Video encoder settings, network configurations and network
 * interfaces have explicit create and destroy exports, so their handles must be released with the
 * matching Destroy. The recorder, sound effect, sound and configuration manager are created with a
 * parent pointer and have no destroy export declared. Strings go in as UTF-16 and come back as
 * pointers, which callers convert themselves.
 */
namespace Ralnomex.Qt.Multimedia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Has no fields, so it only groups the recorder exports. Every method after Create expects the
	/// handle that Create returned; passing any other pointer reaches native code without any
	/// managed check.
	/// </summary>
	internal struct QMediaRecorderInterop
	{
		/// <summary>
		/// The runtime resolves "RalnomexNative" by probing with the platform's usual library
		/// prefix and suffix, so the same name serves every platform. The library is loaded on the
		/// first call into any of these methods, not when the assembly loads.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr mediaObject, IntPtr parent);

		/// <summary>
		/// Returns a native pointer rather than a managed object, so a caller that needs a wrapper
		/// must build or look one up from this value.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_mediaObject")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr MediaObject(IntPtr recorder);

		/// <summary>
		/// The result is a single pointer to a native list. Its items are not marshalled here, so
		/// reading them needs further native calls on that pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_availableMetaData")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AvailableMetaData(IntPtr recorder);

		/// <summary>
		/// Same contract as AvailableMetaData: one pointer to a native list of codec names, not a
		/// managed array.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedAudioCodecs")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedAudioCodecs(IntPtr recorder);

		/// <summary>
		/// Returns a pointer to the list of container names; a name from it can be passed to
		/// ContainerDescription or SetContainerFormat as a string.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedContainers")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedContainers(IntPtr recorder);

		/// <summary>
		/// Like SupportedAudioCodecs, this yields a native list pointer whose entries can be passed
		/// back to VideoCodecDescription.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedVideoCodecs")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedVideoCodecs(IntPtr recorder);

		/// <summary>
		/// Returns nothing, so whether the pause took effect is seen only by calling State, Status
		/// or Error afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_pause")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Pause(IntPtr recorder);

		/// <summary>
		/// Also returns nothing; a failure to start is observed through Status, Error and
		/// ErrorString rather than an exception.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_record")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Record(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_stop")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Stop(IntPtr recorder);

		/// <summary>
		/// The state arrives as a raw int and is not range-checked, so any cast to a managed enum
		/// must tolerate values that enum does not name.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_state")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int State(IntPtr recorder);

		/// <summary>
		/// Like State, a plain int passed through unchanged; its meaning depends entirely on the
		/// numbering used by the native export.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_status")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Status(IntPtr recorder);

		/// <summary>
		/// Without a MarshalAs attribute, a bool return is marshalled as a four-byte value. The
		/// native export must therefore return a 32-bit truth value, and any nonzero value reads as
		/// true.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMuted")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMuted(IntPtr recorder);

		/// <summary>
		/// The bool argument is likewise sent as a four-byte value, 1 for true and 0 for false.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setMuted")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetMuted(IntPtr recorder, bool muted);

		/// <summary>
		/// A C# float is 32 bits, so the native export must return a single-precision value; a
		/// double on the native side would not be converted.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_volume")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern float Volume(IntPtr recorder);

		/// <summary>
		/// The volume is passed as given, with no clamping here, so range rules are left to the
		/// native side.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setVolume")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetVolume(IntPtr recorder, float volume);
		
		/// <summary>
		/// C# long is always 64 bits, so the native export must return a 64-bit integer on every
		/// platform for this value to read correctly.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_duration")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long Duration(IntPtr recorder);

		/// <summary>
		/// Another four-byte bool return; see IsMuted for how it is read.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMetaDataAvailable")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMetaDataAvailable(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMetaDataWritable")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMetaDataWritable(IntPtr recorder);

		/// <summary>
		/// Returns a pointer to a native location value, not a string, so the caller converts it.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_actualLocation")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ActualLocation(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_outputLocation")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr OutputLocation(IntPtr recorder);

		/// <summary>
		/// Takes the location as a native pointer that the caller must have built beforehand; the
		/// returned pointer is passed back as-is.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setOutputLocation")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SetOutputLocation(IntPtr recorder, IntPtr location);

		/// <summary>
		/// The codec string is copied to a null-terminated UTF-16 buffer that lives only for the
		/// call, so native code must copy it if it keeps it. A null string arrives as a null
		/// pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_audioCodecDescription")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AudioCodecDescription(IntPtr recorder, [MarshalAs(UnmanagedType.LPWStr)] string codec);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_videoCodecDescription")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr VideoCodecDescription(IntPtr recorder, [MarshalAs(UnmanagedType.LPWStr)] string codec);

		/// <summary>
		/// Uses the same string rules as AudioCodecDescription. The argument is a container format
		/// name, such as one from SupportedContainers.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_containerDescription")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ContainerDescription(IntPtr recorder, [MarshalAs(UnmanagedType.LPWStr)] string format);

		/// <summary>
		/// Settings travel as native pointers in both directions. Nothing here says who frees the
		/// one returned, so release rules belong with the code that wraps it.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_audioSettings")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AudioSettings(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setAudioSettings")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetAudioSettings(IntPtr recorder, IntPtr settings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_videoSettings")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr VideoSettings(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setVideoSettings")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetVideoSettings(IntPtr recorder, IntPtr settings);

		/// <summary>
		/// Sets audio settings, video settings and container in one native call instead of three
		/// separate setter calls. The container string follows the same UTF-16, call-scoped rules
		/// as the other string arguments.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setEncodingSettings")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingSettings(IntPtr recorder, IntPtr audio, IntPtr video, [MarshalAs(UnmanagedType.LPWStr)] string container);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_containerFormat")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ContainerFormat(IntPtr recorder);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setContainerFormat")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetContainerFormat(IntPtr recorder, [MarshalAs(UnmanagedType.LPWStr)] string container);

		/// <summary>
		/// Although the first parameter is named mediaObject, it sits among the recorder exports
		/// and is forwarded as the first argument, like the recorder handle elsewhere. The key is
		/// marshalled as UTF-16, and the value comes back as a native pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_metaData")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr MetaData(IntPtr mediaObject, [MarshalAs(UnmanagedType.LPWStr)] string key);

		/// <summary>
		/// The int result can be cast to QMultimedia.AvailabilityStatus. Because that enum sets
		/// explicit numbers, a raw 2 maps to Busy and a raw 3 maps to ResourceError.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_availability")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Availability(IntPtr mediaObject);

		/// <summary>
		/// Returns a raw error code. ErrorString gives the matching text as a pointer the caller
		/// must convert.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_error")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Error(IntPtr mediaObject);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_errorString")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ErrorString(IntPtr mediaObject);

		/// <summary>
		/// The value is passed as a native pointer prepared by the caller; only the key is
		/// marshalled from a managed string.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setMetaData")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetMetaData(IntPtr mediaObject, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr value);

		/// <summary>
		/// Returns a pointer to the list of rates. The out bool, marshalled as four bytes, tells
		/// whether the range is continuous. The settings pointer is passed to native code
		/// unchanged.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedAudioSampleRates")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedAudioSampleRates(IntPtr mediaObject, IntPtr settings, out bool continuous);

		/// <summary>
		/// Same shape as SupportedAudioSampleRates: the list pointer is the result and continuity
		/// comes back through the out flag.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedFrameRates")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedFrameRates(IntPtr mediaObject, IntPtr settings, out bool continuous);

		/// <summary>
		/// Also returns a list pointer with a continuity flag; the resolutions stay in native
		/// memory.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedResolutions")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedResolutions(IntPtr mediaObject, IntPtr settings, out bool continuous);
	}

	/// <summary>
	/// Groups enums whose explicit integer values must equal the ints that native calls return or
	/// accept, so changing a number here changes how those ints are read.
	/// </summary>
	public static class QMultimedia
	{
		/// <summary>
		/// The members are not in numeric order: Busy is 2 and ResourceError is 3. A cast uses the
		/// number and ignores the position, so an int 2 from Availability becomes Busy.
		/// </summary>
		public enum AvailabilityStatus : int
		{
			Available = 0,
			ServiceMissing = 1,
			ResourceError = 3,
			Busy = 2
		}

		/// <summary>
		/// Matches the int used by QVideoEncoderSettingsInterop.EncodingMode and SetEncodingMode.
		/// For example, TwoPassEncoding is sent as 3.
		/// </summary>
		public enum EncodingMode : int
		{
			ConstantQualityEncoding = 0,
			ConstantBitRateEncoding = 1,
			AverageBitRateEncoding = 2,
			TwoPassEncoding = 3
		}

		/// <summary>
		/// Ordered from 0 to 4. Converting to int before SetQuality sends NormalQuality as 2.
		/// </summary>
		public enum EncodingQuality : int
		{
			VeryLowQuality = 0,
			LowQuality = 1,
			NormalQuality = 2,
			HighQuality = 3,
			VeryHighQuality = 4
		}

		/// <summary>
		/// Runs from NotSupported at 0 to PreferredService at 3, so higher numbers mean stronger
		/// support.
		/// </summary>
		public enum SupportEstimate : int
		{
			NotSupported = 0,
			MaybeSupported = 1,
			ProbablySupported = 2,
			PreferredService = 3
		}
	}
}

namespace Ralnomex.Qt.Multimedia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Binds the sound effect exports. Create takes only a parent pointer; the source is set later
	/// through SetSource using a native url pointer.
	/// </summary>
	internal struct QSoundEffectInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr parent);

		/// <summary>
		/// Returns nothing. IsPlaying and IsLoaded are the only shown ways to see the effect's
		/// state afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_play")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Play(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_stop")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Stop(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_loops")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Loops(IntPtr handle);

		/// <summary>
		/// Read alongside Loops: Loops is the count that was set, and this value is what native
		/// code reports as still to run.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_loopsRemaining")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int LoopsRemaining(IntPtr handle);

		/// <summary>
		/// Returns an int even though it is a setter. The number is passed through unchecked, so
		/// its limits are set by the native export.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setLoops")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SetLoops(IntPtr handle, int number);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_category")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Category(IntPtr handle);

		/// <summary>
		/// The category string follows the same UTF-16, call-scoped rules as the recorder string
		/// arguments.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setCategory")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetCategory(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string category);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isLoaded")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsLoaded(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isPlaying")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsPlaying(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_isMuted")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMuted(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setMuted")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetMuted(IntPtr handle, bool muted);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_volume")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern float Volume(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setVolume")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetVolume(IntPtr handle, float volume);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_source")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Source(IntPtr handle);

		/// <summary>
		/// Takes a url as a native pointer rather than a string, so the caller must build that
		/// value first; the pointer result is passed back unchanged.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_setSource")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SetSource(IntPtr handle, IntPtr url);

		/// <summary>
		/// Takes no handle, so it can be called before any effect exists. The result is a pointer
		/// to a native list.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsoundeffect_staticSupportedMimeTypes")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SupportedMimeTypes();
	}
}

namespace Ralnomex.Qt.Multimedia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Binds the simple sound exports. Unlike the sound effect, the file name is fixed when Create
	/// is called.
	/// </summary>
	internal struct QSoundInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr parent);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_play")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Play(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_stop")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Stop(IntPtr handle);

		/// <summary>
		/// Returns the file name as a native pointer, not as a managed string.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_fileName")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr FileName(IntPtr handle);

		/// <summary>
		/// A four-byte bool. It is the only shown way to detect the end of playback started by
		/// Play.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_isFinished")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsFinished(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_loops")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Loops(IntPtr handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_loopsRemaining")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int LoopsRemaining(IntPtr handle);

		/// <summary>
		/// The loop count is passed unchecked and an int comes back, as with the sound effect
		/// binding.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_setLoops")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int SetLoops(IntPtr handle, int number);

		/// <summary>
		/// Plays a file without any handle, so no object is kept for Stop, Loops or IsFinished to
		/// act on.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qsound_staticPlay")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void StaticPlay([MarshalAs(UnmanagedType.LPWStr)] string fileName);
	}
}

namespace Ralnomex.Qt.Multimedia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Every handle from Create is owned by the caller and must reach Destroy exactly once. The
	/// other methods take that handle as their first argument whatever the parameter is named.
	/// </summary>
	internal struct QVideoEncoderSettingsInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();

		/// <summary>
		/// After this call the handle must not be used again, including being passed to
		/// SetVideoSettings or SetEncodingSettings.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_destroy")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr audioformat);

		/// <summary>
		/// A four-byte bool from native code; any nonzero value reads as true.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_isNull")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsNull(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_bitRate")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BitRate(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setBitRate")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetBitRate(IntPtr audioEncoderSettings, int rate);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_codec")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Codec(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setCodec")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetCodec(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string codec);

		/// <summary>
		/// Returns a raw int. Casting to QMultimedia.EncodingMode maps 1 to
		/// ConstantBitRateEncoding.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingMode")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int EncodingMode(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingMode")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingMode(IntPtr audioEncoderSettings, int mode);

		/// <summary>
		/// Casting the int to QMultimedia.EncodingQuality maps 4 to VeryHighQuality; values outside
		/// 0 to 4 have no enum name.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_quality")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Quality(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setQuality")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetQuality(IntPtr audioEncoderSettings, int quality);

		/// <summary>
		/// Width and height come back through two out ints instead of a struct, so no struct layout
		/// has to match between the two sides.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_getResolution")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void GetResolution(IntPtr variant, out int w, out int h);

		/// <summary>
		/// Width and height are passed as separate ints and are not validated here.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setResolution")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetResolution(IntPtr variant, int w, int h);

		/// <summary>
		/// Single precision on both sides; a rate like 29.97 comes back as the nearest float.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_frameRate")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern float FrameRate(IntPtr audioEncoderSettings);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setFrameRate")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetFrameRate(IntPtr audioEncoderSettings, float rate);

		/// <summary>
		/// The option name is marshalled as UTF-16; the value comes back as a native pointer the
		/// caller interprets.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingOption")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr EncodingOption(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingOptions")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr EncodingOptions(IntPtr audioEncoderSettings);

		/// <summary>
		/// The option name is a managed string, but the value must already be a native pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingOption")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingOption(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option, IntPtr value);

		/// <summary>
		/// Replaces the options with the collection behind the native pointer; nothing is
		/// marshalled from managed data.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingOptions")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetEncodingOptions(IntPtr audioEncoderSettings, IntPtr options);
	}
}

namespace Ralnomex.Qt.Network
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	/// <summary>
	/// Created and destroyed explicitly, like the video encoder settings, so each Create or other
	/// handle-producing call needs a matching Destroy. The remaining members read fields as ints,
	/// bools or native string pointers.
	/// </summary>
	internal struct QNetworkConfigurationInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_destroy")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr container);

		/// <summary>
		/// Bearer type, family, purpose, state and type are all returned as raw ints, and no enums
		/// for them are declared in this set of bindings.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerType")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BearerType(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerTypeFamily")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BearerTypeFamily(IntPtr container);
		/// <summary>
		/// The name comes back as a native pointer that the caller converts to a string.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerTypeName")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr BearerTypeName(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_identifier")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Identifier(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_isRoamingAvailable")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsRoamingAvailable(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_isValid")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsValid(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_name")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Name(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_purpose")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Purpose(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_state")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int State(IntPtr container);
		/// <summary>
		/// Passes both handles to the native swap export. Both must be live, and both stay owned by
		/// their callers afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_swap")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Swap(IntPtr container, IntPtr networkConfigurationContainer);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_type")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Type(IntPtr container);
    }
}

namespace Ralnomex.Qt.Network
{
    using System;
	using System.Runtime.InteropServices;
	using System.Security;
	/// <summary>
	/// Created with a parent pointer and no destroy export. Its queries return configurations as
	/// native pointers.
	/// </summary>
	internal struct QNetworkConfigurationManagerInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr parent);
		/// <summary>
		/// The filter int is forwarded unchanged. The result is a native list pointer, not managed
		/// configuration objects.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_allConfigurations")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AllConfigurations(IntPtr container, int filter);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_capabilities")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Capabilities(IntPtr container);
		/// <summary>
		/// The identifier string is marshalled as UTF-16 for this call only; an identifier from
		/// QNetworkConfigurationInterop.Identifier has to be converted to a managed string before
		/// it can be passed back here.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_configurationFromIdentifier")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ConfigurationFromIdentifier(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string identifier);
		/// <summary>
		/// Returns a configuration as a native pointer. Whether it must be destroyed is decided by
		/// the native export, which is not visible here.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_defaultConfiguration")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr DefaultConfiguration(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_isOnline")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsOnline(IntPtr container);
	}

}
namespace Ralnomex.Qt.Network
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	/// <summary>
	/// Like the configuration binding, this has explicit Create and Destroy exports, so every
	/// handle it creates needs exactly one Destroy.
	/// </summary>
	internal struct QNetworkInterfaceInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_create")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_destroy")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr container);
		/// <summary>
		/// Takes no handle. The result is a pointer to a native list of interfaces, and its items
		/// are not marshalled here.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_allInterfaces")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AllInterfaces();
		/// <summary>
		/// The flags arrive as one int. Individual bits are tested by the caller; none are named in
		/// these bindings.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_flags")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Flags(IntPtr container);
		/// <summary>
		/// Returns a native string pointer. Both names below also come back as pointers, not
		/// managed strings.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_hardwareAddress")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr HardwareAddress(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_humanReadableName")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr HumanReadableName(IntPtr container);
		/// <summary>
		/// The index is an int read straight from native code, with no managed check on its range.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_index")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Index(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_isValid")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsValid(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_name")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Name(IntPtr container);
		/// <summary>
		/// Exchanges through native code the values behind two live handles; both must still be
		/// released with Destroy afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_swap")]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Swap(IntPtr container, IntPtr other);
	}
}
