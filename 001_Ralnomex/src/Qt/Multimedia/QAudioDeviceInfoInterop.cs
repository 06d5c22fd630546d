/*
 * Declares the calls into the RalnomexNative library for audio device information: creating and
 * destroying a device handle, looking up devices by mode or by the two defaults, and querying one
 * device. Lookups return IntPtr handles. The per-device queries take such a handle first, and two
 * of them also take a second handle for a format. The struct keeps no state between calls.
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
    /// A static-only struct of extern declarations. No instance of it is needed, and none carries
    /// data.
    /// </summary>
    internal struct QAudioDeviceInfoInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr deviceinfo);

        /// <summary>
        /// mode crosses as a plain int with no enum type checking it, so the caller must pass the
        /// numeric value the native side expects. The result is an opaque IntPtr whose layout this
        /// code does not describe.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_availableDevices")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AvailableDevices(int mode);

        /// <summary>
        /// Takes no arguments, so it needs no existing device handle and can be called before any
        /// other device call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_defaultInputDevice")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DefaultInputDevice();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_defaultOutputDevice")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DefaultOutputDevice();

        /// <summary>
        /// The name comes back as a raw IntPtr, not a marshalled string. The marshaller neither
        /// converts nor releases the data behind it, so turning it into text is left to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_deviceName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DeviceName(IntPtr deviceinfo);

        /// <summary>
        /// Takes two native handles, the device and a format handle. The answer is a single byte
        /// passed through without bool marshalling.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_isFormatSupported")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsFormatSupported(IntPtr deviceinfo, IntPtr settings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_isNull")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr deviceinfo);

        /// <summary>
        /// Uses the same two-handle shape as IsFormatSupported but returns a new IntPtr instead of
        /// a byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_nearestFormat")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr NearestFormat(IntPtr deviceinfo, IntPtr settings);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_preferredFormat")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr PreferredFormat(IntPtr deviceinfo);

        /// <summary>
        /// Each Supported* call here takes only the device handle and returns an IntPtr. Reading
        /// and releasing what that pointer refers to is left to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedByteOrders")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedByteOrders(IntPtr deviceinfo);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedChannelCounts")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedChannelCounts(IntPtr deviceinfo);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedCodecs")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedCodecs(IntPtr deviceinfo);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleRates")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedSampleRates(IntPtr deviceinfo);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleSizes")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedSampleSizes(IntPtr deviceinfo);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleTypes")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SupportedSampleTypes(IntPtr deviceinfo);
    }
}
