/*
 * Binds the RalnomexNative exports for a native video encoder settings object. Constructor takes
 * no arguments and returns a pointer, and Destructor accepts a pointer. The remaining members form
 * getter/setter pairs for bit rate, codec, encoding mode, quality, resolution, frame rate and
 * encoding options. Each takes the settings pointer first, whatever that parameter is named.
 * Enum-like values cross as Int32, text as UTF-16 strings, and option values as opaque pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    unsafe internal struct QVideoEncoderSettingsInterop
    {
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_constructor")]
        internal static extern IntPtr Constructor();

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_destructor")]
        internal static extern void Destructor(IntPtr audioformat);

        /// <summary>
        /// The null check returns a byte, so zero and nonzero stand for false and true.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_isNull")]
        internal static extern byte IsNull(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_bitRate")]
        internal static extern Int32 BitRate(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setBitRate")]
        internal static extern void SetBitRate(IntPtr audioEncoderSettings, Int32 rate);

        /// <summary>
        /// Codec returns a pointer, while SetCodec takes a UTF-16 String.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_codec")]
        internal static extern IntPtr Codec(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setCodec")]
        internal static extern void SetCodec(IntPtr audioEncoderSettings,
                [MarshalAs(UnmanagedType.LPWStr)] String codec);

        /// <summary>
        /// The mode is a raw Int32 that can be cast to QMultimedia.EncodingMode. Its members are
        /// numbered implicitly, so 2 is AverageBitRateEncoding, and reordering that enum would
        /// change the mapping.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingMode")]
        internal static extern Int32 EncodingMode(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingMode")]
        internal static extern void SetEncodingMode(IntPtr audioEncoderSettings, Int32 mode);

        /// <summary>
        /// Quality casts to QMultimedia.EncodingQuality, where 0 is VeryLowQuality and 4 is
        /// VeryHighQuality.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_quality")]
        internal static extern Int32 Quality(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setQuality")]
        internal static extern void SetQuality(IntPtr audioEncoderSettings, Int32 quality);

        /// <summary>
        /// Width and height come back through two out Int32 parameters rather than a returned
        /// struct. The callee writes both through 4-byte pointers.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_getResolution")]
        internal static extern void GetResolution(IntPtr variant, out Int32 w, out Int32 h);

        /// <summary>
        /// SetResolution passes width and height by value in the same order that GetResolution
        /// returns them.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setResolution")]
        internal static extern void SetResolution(IntPtr variant, Int32 w, Int32 h);

        /// <summary>
        /// Frame rate crosses as a 32-bit Single in both directions.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_frameRate")]
        internal static extern Single FrameRate(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setFrameRate")]
        internal static extern void SetFrameRate(IntPtr audioEncoderSettings, Single rate);

        /// <summary>
        /// One option is looked up by a UTF-16 name and returned as an opaque pointer.
        /// SetEncodingOption writes one back the same way.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingOption")]
        internal static extern IntPtr EncodingOption(IntPtr audioEncoderSettings,
                 [MarshalAs(UnmanagedType.LPWStr)] String option);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_encodingOptions")]
        internal static extern IntPtr EncodingOptions(IntPtr audioEncoderSettings);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingOption")]
        internal static extern void SetEncodingOption(IntPtr audioEncoderSettings,
                [MarshalAs(UnmanagedType.LPWStr)] String option, IntPtr value);

        /// <summary>
        /// SetEncodingOptions takes a pointer to a whole set of options, the same kind of value
        /// that EncodingOptions returns.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qvideoencodersettings_setEncodingOptions")]
        internal static extern void SetEncodingOptions(IntPtr audioEncoderSettings,
                IntPtr options);
    }
}
