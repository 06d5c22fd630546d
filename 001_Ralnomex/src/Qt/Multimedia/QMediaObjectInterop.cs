/*
 * Declares the calls into the RalnomexNative library for querying a media object and binding other
 * objects to it. Each call takes the media object's IntPtr handle first. No constructor or
 * destructor is declared here, so the handle comes from outside this struct. Results are bare
 * ints, raw bytes or opaque pointers.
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
    /// Only accessor declarations and no state. The same handle can be shared with the other
    /// multimedia interop structs.
    /// </summary>
    internal struct QMediaObjectInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_availability")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Availability(IntPtr mediaObject);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_availableMetaData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AvailableMetaData(IntPtr mediaObject);

        /// <summary>
        /// Bind returns a raw byte and Unbind returns nothing, so only binding reports an outcome
        /// to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_bind")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Bind(IntPtr mediaObject, IntPtr obj);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_isAvailable")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsAvailable(IntPtr mediaObject);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_isMetaDataAvailable")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsMetaDataAvailable(IntPtr mediaObject);

        /// <summary>
        /// The key is marshalled as UTF-16 for this call only, and the value comes back as an
        /// opaque IntPtr whose type this code does not fix.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_metaData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MetaData(IntPtr mediaObject, [MarshalAs(UnmanagedType.LPWStr)]  string key);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_unbind")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Unbind(IntPtr mediaObject, IntPtr obj);
    }
}
