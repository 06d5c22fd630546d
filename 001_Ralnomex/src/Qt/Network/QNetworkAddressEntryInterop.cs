/*
 * Declares RalnomexNative calls for an address-entry object that groups an IP, a netmask, a
 * broadcast address and a prefix length. The object is reached through an IntPtr handle from
 * Constructor. The address getters return further handles and the matching setters take handles,
 * so address values move between native objects without becoming managed strings here. The callers
 * of this struct pair each handle from Constructor with Destructor.
 */
using Ralnomex.Qt.Network;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Network
{
    internal struct QNetworkAddressEntryInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// The result is a handle, so the caller treats it as opaque and only passes it back into
        /// native calls.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_broadcast")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Broadcast(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_setBroadcast")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetBroadcast(IntPtr container, IntPtr broadcast);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_ip")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Ip(IntPtr container);

        /// <summary>
        /// The IP is passed as a handle, not as text, so the caller needs a native address object
        /// before it can set it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_setIp")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetIp(IntPtr container, IntPtr ip);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_netmask")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Netmask(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_setNetmask")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetNetmask(IntPtr container, IntPtr ip);

        /// <summary>
        /// The prefix length crosses as a plain Int32, unlike the handle-based netmask accessors
        /// above.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_prefixLength")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Int32 PrefixLength(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_setPrefixLength")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPrefixLength(IntPtr container, Int32 prefixLength);

        /// <summary>
        /// Both handles are copied into the call, so the IntPtr variables on the managed side are
        /// not changed by it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qnetworkaddressentry_swap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr other);
    }
}
