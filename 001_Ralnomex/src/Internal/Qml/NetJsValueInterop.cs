/*
 * Declares the managed entry points over a native JS value pointer. They query the value's kind,
 * call it, read or write named properties, read array items, and destroy the value. Several calls
 * return new native pointers, and their release is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Internal.Qml
{
    internal struct NetJsValueInterop
    {
        /// <summary>
        /// Takes the JS value pointer itself; calling any other method here with that pointer
        /// afterwards passes a dangling address.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_destructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr jsValue);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_isCallable")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsCallable(IntPtr jsValue);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_isArray")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsArray(IntPtr jsValue);

        /// <summary>
        /// Both the parameters and the result are raw pointers; the marshaler does no conversion or
        /// lifetime tracking for either.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_call")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Call(IntPtr jsValue, IntPtr parameters);

        /// <summary>
        /// The property name is passed as a UTF-16 copy that lives only for the call, and the value
        /// comes back as a raw pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_getProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetProperty(IntPtr jsValue, [MarshalAs(UnmanagedType.LPWStr)]string propertyName);

        /// <summary>
        /// The index is passed as is; nothing on the managed side checks it against the array
        /// length or against a negative value.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_getItemAtIndex")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetItemAtIndex(IntPtr jsValue, int arrayIndex);

        /// <summary>
        /// The value is passed as a raw pointer, and this signature does not say whether the native
        /// side keeps it or copies it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_js_value_setProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetProperty(IntPtr jsValue, [MarshalAs(UnmanagedType.LPWStr)]string propertyName, IntPtr value);
    }
}
