/*
 * Declares managed entry points into the RalnomexNative library for a host-address object, each
 * bound to the export named in its EntryPoint and reached through an IntPtr handle.
 * ConstructorSpecialAddress and ConstructorString return that kind of handle, and Destructor and
 * the other calls take it back as container. The library is loaded and each export resolved on
 * first call, so a missing library or export shows up as DllNotFoundException or
 * EntryPointNotFoundException only at that point. SuppressUnmanagedCodeSecurity skips the per-call
 * security stack walk on runtimes that perform one.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Network
{
    /// <summary>
    /// Holds only static extern members, so no call needs an instance and the struct serves as a
    /// grouping for the declarations.
    /// </summary>
    internal struct QHostAddressInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// The special address crosses as its plain Int32 value, so the caller casts its
        /// enumeration member and the native side reads the number.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_constructorSpecialAddress")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorSpecialAddress(Int32 address);

        /// <summary>
        /// The string is marshaled as a null-terminated UTF-16 copy that lives only for the
        /// duration of the call, and a null string arrives as a null pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_constructorString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorString([MarshalAs(UnmanagedType.LPWStr)] String address);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_clear")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Clear(IntPtr container);

        /// <summary>
        /// The result is a single byte that the caller tests against zero, not the four-byte value
        /// that default bool marshaling would expect.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_isLoopback")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsLoopback(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_isMulticast")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsMulticast(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_isNull")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr container);

        /// <summary>
        /// The scope id comes back as a raw pointer rather than a marshaled string, so the caller
        /// converts it, while SetScopeId below accepts a managed string.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_scopeId")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ScopeId(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_setScopeId")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetScopeId(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String scopeId);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_toString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToString(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_setAddressSpecialAddress")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAddressSpecialAddress(IntPtr container, Int32 address);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_setAddressString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAddressString(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String address);

        /// <summary>
        /// The UInt32 return keeps the full 32-bit range without a sign.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_toIPv4Address")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern UInt32 ToIPv4Address(IntPtr container);

        /// <summary>
        /// Both handles are passed by value, so any exchange happens in native memory and the
        /// caller's IntPtr variables keep their values.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_swap")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr other);

        /// <summary>
        /// This method is static and takes IntPtr parameters, so it adds an overload instead of
        /// replacing the inherited object.Equals. A call with two handles binds here by exact type
        /// match.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_equals")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Equals(IntPtr container, IntPtr other);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qhostaddress_equalsSpecialAddress")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte EqualsSpecialAddress(IntPtr container, Int32 other);
    }
}
