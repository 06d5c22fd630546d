/*
 * Declares the calls into the RalnomexNative library for an audio format object. The calls cover
 * reading and setting its byte order, channel count, codec, sample rate, sample size and sample
 * type, plus converting between byte counts, frame counts and durations. Every call takes the
 * format's IntPtr handle first. Enumerated values cross as plain ints and the codec setter takes a
 * UTF-16 string.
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
    /// No fields, so two calls made with the same handle act on the same native object and share
    /// its state.
    /// </summary>
    internal struct QAudioFormatInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr audioformat);

        /// <summary>
        /// The byte order is returned as a bare int. Matching it to a managed enum, if any, is the
        /// caller's job.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_byteOrder")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int ByteOrder(IntPtr audioformat);

        /// <summary>
        /// duration is 64-bit but the byte count comes back as a 32-bit int. A result can only be
        /// represented up to Int32.MaxValue (2,147,483,647).
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesForDuration")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BytesForDuration(IntPtr audioformat, long duration);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesForFrames")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BytesForFrames(IntPtr audioformat, int frameCount);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_bytesPerFrame")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BytesPerFrame(IntPtr audioformat);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_channelCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int ChannelCount(IntPtr audioformat);

        /// <summary>
        /// The codec comes back as an unmarshalled pointer, unlike SetCodec, which accepts a
        /// managed string.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_codec")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Codec(IntPtr audioformat);

        /// <summary>
        /// The direction is the reverse of BytesForDuration: a 32-bit byte count goes in and a
        /// 64-bit duration comes out, so the result type is wider than the input.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_durationForBytes")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long DurationForBytes(IntPtr audioformat, int bytes);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_durationForFrames")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long DurationForFrames(IntPtr audioformat, int frameCount);

        /// <summary>
        /// Both the byte count and the frame count are 32-bit ints, so values from FramesForBytes
        /// can be passed straight to BytesForFrames.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_framesForBytes")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int FramesForBytes(IntPtr audioformat, int byteCount);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_framesForDuration")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int FramesForDuration(IntPtr audioformat, long duration);

        /// <summary>
        /// Returns a raw byte, not a marshalled bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_isValid")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr audioformat);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SampleRate(IntPtr audioformat);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SampleSize(IntPtr audioformat);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_sampleType")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SampleType(IntPtr audioformat);

        /// <summary>
        /// byteOrder is a plain int. Any value fits the signature, so only the native side can
        /// reject one it does not know.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setByteOrder")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetByteOrder(IntPtr audioformat, int byteOrder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setChannelCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetChannelCount(IntPtr audioformat, int channels);

        /// <summary>
        /// The codec string is marshalled as null-terminated UTF-16 for this call only, and a null
        /// string becomes a null pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setCodec")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetCodec(IntPtr audioformat, [MarshalAs(UnmanagedType.LPWStr)] string codec);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleRate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetSampleRate(IntPtr audioformat, int samplerate);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetSampleSize(IntPtr audioformat, int sampleSize);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudioformat_setSampleType")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetSampleType(IntPtr audioformat, int sampleType);
    }
}
