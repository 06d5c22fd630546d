/*
 * Declares RalnomexNative calls that read a network-configuration object through the IntPtr handle
 * returned by Constructor. Enumerated properties such as bearer type, purpose, state and type come
 * back as bare int values for callers to cast. Text properties come back as raw pointers, and
 * yes-or-no answers come back as single bytes. Swap is the only call that takes a second handle.
 */
using Ralnomex.Qt.Network;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Network
{
    internal struct QNetworkConfigurationInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// A cast from int to an enum never fails in C#, so a number the managed enum does not
        /// define still yields a value, and callers cannot assume it names a member.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerType")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int BearerType(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerTypeFamily")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int BearerTypeFamily(IntPtr container);

        /// <summary>
        /// The name, identifier and bearer type name all come back as IntPtr, so the caller
        /// converts each pointer to a string itself.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_bearerTypeName")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BearerTypeName(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_identifier")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Identifier(IntPtr container);

        /// <summary>
        /// Each byte-returning check here is read as true when nonzero.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_isRoamingAvailable")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsRoamingAvailable(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_purpose")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Purpose(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_state")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int State(IntPtr container);

        /// <summary>
        /// The second handle must be the same kind of configuration handle as container.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_swap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr networkConfigurationContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkconfiguration_type")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);
    }
}
