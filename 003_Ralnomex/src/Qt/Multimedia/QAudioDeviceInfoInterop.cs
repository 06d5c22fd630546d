/*
 * Declares the P/Invoke entry points for querying native QAudioDeviceInfo objects in
 * RalnomexNative. Device handles come from Create, DefaultInputDevice or DefaultOutputDevice and
 * are passed back as the deviceinfo argument of the query calls. Audio formats travel as IntPtr
 * handles too, both in the settings argument and in the NearestFormat and PreferredFormat results.
 * Nothing here converts native results into managed values, so names and capability lists come
 * back as raw pointers that the caller has to read.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    // Wrapper for native type 'QAudioDeviceInfo'
    internal struct QAudioDeviceInfoInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_create"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr Create();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_destroy"), SuppressUnmanagedCodeSecurity]
        internal extern static void Destroy(IntPtr deviceinfo);
        /// <summary>
        /// mode is a QAudio.Mode value cast to Int32.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_availableDevices"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr AvailableDevices(System.Int32 mode);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_defaultInputDevice"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr DefaultInputDevice();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_defaultOutputDevice"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr DefaultOutputDevice();
        /// <summary>
        /// Returns a pointer rather than a string, so the caller reads the name text out of native
        /// memory itself.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_deviceName"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr DeviceName(IntPtr deviceinfo);
        /// <summary>
        /// settings is a native audio format handle; this reports whether the device accepts it
        /// unchanged, while NearestFormat returns the closest format it does accept.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_isFormatSupported"), SuppressUnmanagedCodeSecurity]
        internal extern static Boolean IsFormatSupported(IntPtr deviceinfo, IntPtr settings);
        /// <summary>
        /// Qt treats a default-constructed QAudioDeviceInfo as null, so this separates a real
        /// device from an empty one.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_isNull"), SuppressUnmanagedCodeSecurity]
        internal extern static Boolean IsNull(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_nearestFormat"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr NearestFormat(IntPtr deviceinfo, IntPtr settings);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_preferredFormat"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr PreferredFormat(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedByteOrders"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedByteOrders(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedChannelCounts"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedChannelCounts(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedCodecs"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedCodecs(IntPtr deviceinfo);
        /// <summary>
        /// Each Supported call returns a pointer to a native list of one capability, such as sample
        /// rates in hertz or sample sizes in bits.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleRates"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedSampleRates(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleSizes"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedSampleSizes(IntPtr deviceinfo);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiodeviceinfo_supportedSampleTypes"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr SupportedSampleTypes(IntPtr deviceinfo);
    }
} // Ralnomex.Qt.Multimedia
