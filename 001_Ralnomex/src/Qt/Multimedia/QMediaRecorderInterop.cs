/*
 * Binds the RalnomexNative exports for a native media-recorder object as static extern methods on
 * a field-less struct. Constructor takes a media-object pointer and a parent pointer and returns
 * the recorder pointer; every other member takes a pointer as its first argument. Recording is
 * driven through Record, Pause and Stop, and the result is then read back through State, Status,
 * Error and ErrorString. Settings, metadata, locations and codec lists all cross the boundary as
 * opaque IntPtr values. Text arguments cross as UTF-16 strings. The supported-rate queries add an
 * out flag beside their pointer result.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    unsafe internal struct QMediaRecorderInterop
    {
        /// <summary>
        /// Both arguments are IntPtr, so swapping mediaObject and parent still compiles. Only their
        /// order tells them apart.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr mediaObject, IntPtr parent);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_mediaObject")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MediaObject(IntPtr recorder);

        /// <summary>
        /// This and the three Supported... queries below return opaque pointers rather than managed
        /// arrays, so the marshaler makes no managed copy of the lists.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_availableMetaData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AvailableMetaData(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedAudioCodecs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedAudioCodecs(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedContainers")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedContainers(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedVideoCodecs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedVideoCodecs(IntPtr recorder);

        /// <summary>
        /// Record, Pause and Stop return nothing, so success or failure shows up only through the
        /// State, Status and Error queries that follow.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_pause")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Pause(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_record")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Record(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_stop")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Stop(IntPtr recorder);

        /// <summary>
        /// State and Status are separate entry points that both return a raw int. A caller maps
        /// each code on its own.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_state")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int State(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_status")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Status(IntPtr recorder);

        /// <summary>
        /// Muting uses a single byte in both directions, as the player imports do, rather than a
        /// marshaled bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMuted")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsMuted(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setMuted")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetMuted(IntPtr recorder, byte muted);

        /// <summary>
        /// Recorder volume is a Single, unlike the player's Int32 volume.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_volume")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern Single Volume(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setVolume")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetVolume(IntPtr recorder, Single volume);

        /// <summary>
        /// Duration is Int64, so long recordings are not truncated to 32 bits.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_duration")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern Int64 Duration(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMetaDataAvailable")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsMetaDataAvailable(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_isMetaDataWritable")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsMetaDataWritable(IntPtr recorder);

        /// <summary>
        /// ActualLocation and OutputLocation are separate queries that both return pointers, so the
        /// two values are read independently.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_actualLocation")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ActualLocation(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_outputLocation")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr OutputLocation(IntPtr recorder);

        /// <summary>
        /// SetOutputLocation takes the location as a pointer and also returns a pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setOutputLocation")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SetOutputLocation(IntPtr recorder, IntPtr location);

        /// <summary>
        /// LPWStr marshals the String as a null-terminated UTF-16 buffer that is valid only for the
        /// call. A null String arrives as a null pointer. The video-codec and container description
        /// imports marshal their text the same way.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_audioCodecDescription")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AudioCodecDescription(IntPtr recorder,
                [MarshalAs(UnmanagedType.LPWStr)] String codec);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_videoCodecDescription")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr VideoCodecDescription(IntPtr recorder,
                [MarshalAs(UnmanagedType.LPWStr)] String codec);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_containerDescription")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ContainerDescription(IntPtr recorder,
                [MarshalAs(UnmanagedType.LPWStr)] String format);

        /// <summary>
        /// Audio and video settings are read and written as opaque pointers, so what
        /// SetAudioSettings receives is whatever pointer the caller supplies.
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
        /// audio and video are both IntPtr, so passing them in the wrong order compiles. container
        /// is the only string argument.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setEncodingSettings")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetEncodingSettings(IntPtr recorder, IntPtr audio,
                IntPtr video,  [MarshalAs(UnmanagedType.LPWStr)] String container);

        /// <summary>
        /// ContainerFormat returns a pointer, while SetContainerFormat takes a String, so reading a
        /// value and writing it back needs a conversion in between.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_containerFormat")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ContainerFormat(IntPtr recorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setContainerFormat")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetContainerFormat(IntPtr recorder,
                [MarshalAs(UnmanagedType.LPWStr)] String container);

        /// <summary>
        /// From here on the first parameter is named mediaObject instead of recorder. The name has
        /// no effect on marshaling, which passes the IntPtr unchanged.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_metaData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MetaData(IntPtr mediaObject,
                 [MarshalAs(UnmanagedType.LPWStr)] String key);

        /// <summary>
        /// The returned int can be cast to QMultimedia.AvailabilityStatus. For example, 2 becomes
        /// Busy.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_availability")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Availability(IntPtr mediaObject);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_error")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Error(IntPtr mediaObject);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_errorString")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorString(IntPtr mediaObject);

        /// <summary>
        /// The key crosses as a UTF-16 string and the value as an untyped pointer, so the marshaler
        /// does no type checking on the value.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_setMetaData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetMetaData(IntPtr mediaObject,
                [MarshalAs(UnmanagedType.LPWStr)] String key, IntPtr value);

        /// <summary>
        /// Unlike the byte-based flags elsewhere, continuous uses default bool marshaling, which is
        /// a 4-byte Win32 BOOL written by the callee. SupportedFrameRates and SupportedResolutions
        /// share this shape of settings pointer in, list pointer back, flag out.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedAudioSampleRates")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedAudioSampleRates(IntPtr mediaObject,
                IntPtr settings, out bool continuous);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedFrameRates")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedFrameRates(IntPtr mediaObject,
                IntPtr settings, out bool continuous);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediarecorder_supportedResolutions")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedResolutions(IntPtr mediaObject,
                IntPtr settings, out bool continuous);

    }
}
