/*
 * Declares the native entry points for a bus message handle, created by Constructor and passed as
 * container to every other call. The auto-start, delayed-reply and reply-required flags cross the
 * boundary as single bytes in both directions. Text fields come back as raw IntPtr values. The
 * argument list is read and written as an opaque IntPtr through Arguments and SetArguments, so its
 * contents are never interpreted on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.DBus
{
    internal struct QDBusMessageInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_constructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_destructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_type"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_autoStartService"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte AutoStartService(IntPtr container);

        /// <summary>
        /// value is a byte, so managed code must turn a bool into a byte itself; the default bool
        /// marshalling would send four bytes instead of one.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setAutoStartService"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAutoStartService(IntPtr container, byte value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_isDelayedReply"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsDelayedReply(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setDelayedReply"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetDelayedReply(IntPtr container, byte value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_isReplyRequired"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsReplyRequired(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_errorMessage"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorMessage(IntPtr container);
        
        /// <summary>
        /// The managed name is Iface while the native name ends in interface, because interface is
        /// a reserved C# keyword; EntryPoint is what links the two names.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_interface"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Iface(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_member"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Member(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_path"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Path(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_service"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Service(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_signature"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Signature(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_arguments"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Arguments(IntPtr container);

        /// <summary>
        /// values is a pointer with no accompanying length, so its size and layout are known only
        /// to the native side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setArguments"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetArguments(IntPtr container, IntPtr values);
    }
}
