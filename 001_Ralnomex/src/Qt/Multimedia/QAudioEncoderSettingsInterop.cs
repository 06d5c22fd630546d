/*
 * Declares getters and setters into the RalnomexNative library for an audio encoder settings
 * object. Each pair reads or writes one field through the same IntPtr handle. A constructor
 * returns that handle and a destructor takes it back. Text values go in as UTF-16 strings but come
 * out as raw pointers. Encoding options pass through as opaque handles, either one at a time by
 * option name or as a whole collection.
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
    /// A stateless holder of extern declarations. Every setting lives on the native object behind
    /// the handle, not in this struct.
    /// </summary>
    internal struct QAudioEncoderSettingsInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// The parameter is named audioformat here but takes the same kind of IntPtr handle as
        /// every other call in this struct.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr audioformat);

        /// <summary>
        /// Reports through a raw byte, unmarshalled, which the caller interprets.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_isNull")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr audioEncoderSettings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_bitRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BitRate(IntPtr audioEncoderSettings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setBitRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetBitRate(IntPtr audioEncoderSettings, int rate);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_channelCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int ChannelCount(IntPtr audioEncoderSettings);

        /// <summary>
        /// The value is the new channel count despite the parameter's name. It crosses as a 32-bit
        /// int with no range check on the managed side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setChannelCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetChannelCount(IntPtr audioEncoderSettings, int rate);

        /// <summary>
        /// Returns an unmarshalled pointer, while SetCodec takes a managed string. Reading the
        /// codec back therefore needs the caller to convert the pointer itself.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_codec")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Codec(IntPtr audioEncoderSettings);

        /// <summary>
        /// LPWStr marshals the string as a null-terminated UTF-16 buffer that lasts only for the
        /// duration of the call. A null string arrives as a null pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setCodec")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetCodec(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string codec);

        /// <summary>
        /// The mode is a plain int both ways, so SetEncodingMode and EncodingMode exchange whatever
        /// numeric values the native side defines.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingMode")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int EncodingMode(IntPtr audioEncoderSettings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingMode")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetEncodingMode(IntPtr audioEncoderSettings, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_quality")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Quality(IntPtr audioEncoderSettings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setQuality")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetQuality(IntPtr audioEncoderSettings, int quality);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_sampleRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SampleRate(IntPtr audioEncoderSettings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setSampleRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetSampleRate(IntPtr audioEncoderSettings, int rate);

        /// <summary>
        /// The option name goes in as a UTF-16 string and the value comes back as an opaque IntPtr.
        /// Nothing here says what native type that pointer refers to.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingOption")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr EncodingOption(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_encodingOptions")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr EncodingOptions(IntPtr audioEncoderSettings);

        /// <summary>
        /// Combines a marshalled string key with an already-native value handle. The caller must
        /// have created that handle before this call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingOption")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetEncodingOption(IntPtr audioEncoderSettings, [MarshalAs(UnmanagedType.LPWStr)] string option, IntPtr value);

        /// <summary>
        /// Takes a whole options collection as one handle, in contrast to the per-key
        /// SetEncodingOption.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioencodersettings_setEncodingOptions")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetEncodingOptions(IntPtr audioEncoderSettings, IntPtr options);
    }
}
