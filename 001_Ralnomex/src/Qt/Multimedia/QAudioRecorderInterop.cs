/*
 * Declares the calls into the RalnomexNative library for an audio recorder. The calls create a
 * recorder with a parent handle, get or set the current input by name, look up an input's
 * description, and list the default and available inputs. Names go in as UTF-16 strings, and every
 * text or list result comes back as a raw IntPtr.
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
    /// A stateless extern holder. The selected input is kept on the native recorder, not in this
    /// struct.
    /// </summary>
    internal struct QAudioRecorderInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInput")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AudioInput(IntPtr audioRecorder);

        /// <summary>
        /// The name is marshalled as null-terminated UTF-16 only for the duration of the call, so
        /// the native side cannot keep the managed buffer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_setAudioInput")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetAudioInput(IntPtr audioRecorder, [MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// Takes a marshalled name in and returns an unmarshalled pointer, so the string conversion
        /// is one-way in this signature.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInputDescription")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AudioInputDescription(IntPtr audioRecorder, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_defaultAudioInput")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DefaultAudioInput(IntPtr audioRecorder);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInputs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AudioInputs(IntPtr audioRecorder);
    }
}
