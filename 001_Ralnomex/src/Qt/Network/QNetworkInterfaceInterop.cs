/*
 * Declares RalnomexNative calls for a network-interface object, which Constructor creates as a
 * handle and Destructor takes back. AllInterfaces needs no handle and returns one for its whole
 * result, while AddressEntries returns a handle taken from a single interface. Numeric properties
 * come back as int, validity as a byte, and names and the hardware address as raw pointers.
 */
using Ralnomex.Qt.Network;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Network
{
    internal struct QNetworkInterfaceInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// This static query takes no container argument, so it can be called before any interface
        /// handle exists.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_allInterfaces")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AllInterfaces();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Flags(IntPtr container);

        /// <summary>
        /// The hardware address is a raw pointer, not a managed string, and the caller converts it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_hardwareAddress")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr HardwareAddress(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_humanReadableName")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr HumanReadableName(IntPtr container);

        /// <summary>
        /// The index is the int from the native call, with no managed range check.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_index")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Index(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Name(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_swap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr other);

        /// <summary>
        /// The entries come back as one handle, not as a managed array, so walking them takes
        /// further native calls.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_addressEntries")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AddressEntries(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkinterface_type")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);
    }
}
