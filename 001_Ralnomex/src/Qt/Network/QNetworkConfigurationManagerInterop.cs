/*
 * Declares RalnomexNative calls for a configuration-manager object. Constructor creates it from a
 * parent handle, and the result then serves as container for the queries. Configuration results
 * come back as IntPtr handles, while capabilities and online state come back as an int and a byte.
 */
using Ralnomex.Qt.Network;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Network
{
    internal struct QNetworkConfigurationManagerInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        /// <summary>
        /// The filter is passed as one Int32, so a combination of flag values can be sent as a
        /// single number. The result is a single handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_allConfigurations")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AllConfigurations(IntPtr container, Int32 filter);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_capabilities")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Capabilities(IntPtr container);

        /// <summary>
        /// The identifier is marshaled as a UTF-16 copy that exists only for the call, and the
        /// lookup result comes back as a handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_configurationFromIdentifier")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConfigurationFromIdentifier(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String identifier);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_defaultConfiguration")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr DefaultConfiguration(IntPtr container);

        /// <summary>
        /// A nonzero byte means online.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfigurationmanager_isOnline")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsOnline(IntPtr container);
    }
}
