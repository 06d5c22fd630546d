/*
 * Declares the native calls for creating, reading and editing a message held as a handle. Create
 * is the only member that takes no handle; every other call takes it first. Boolean flags cross as
 * 4-byte integers, with setters for auto-start and delayed reply but none for IsReplyRequired.
 * Text fields come back as raw IntPtr values, and the argument list travels both ways as an opaque
 * IntPtr.
 */
namespace Ralnomex.Qt.DBus
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal struct QDBusMessageInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_create"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_destroy"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destroy(IntPtr container);

        /// <summary>
        /// Returns a plain int; nothing on this side maps it to named values.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_type"), SuppressUnmanagedCodeSecurity]
        internal static extern int Type(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_autoStartService"), SuppressUnmanagedCodeSecurity]
        internal static extern bool AutoStartService(IntPtr container);

        /// <summary>
        /// A C# bool argument is marshaled by default as a 4-byte integer, 1 for true and 0 for
        /// false, and SetDelayedReply follows the same rule.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setAutoStartService"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetAutoStartService(IntPtr container, bool value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_isDelayedReply"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsDelayedReply(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setDelayedReply"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetDelayedReply(IntPtr container, bool value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_isReplyRequired"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsReplyRequired(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_errorMessage"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorMessage(IntPtr container);

        /// <summary>
        /// Named Iface because interface is a C# keyword; the native entry point keeps the name
        /// interface.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_interface"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Iface(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_member"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Member(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_path"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Path(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_service"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Service(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_signature"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Signature(IntPtr container);

        /// <summary>
        /// Arguments and SetArguments exchange the list as an opaque IntPtr; building or reading it
        /// happens outside these declarations.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_arguments"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Arguments(IntPtr container);

        /// <summary>
        /// values is passed by value as a raw pointer, and nothing here fixes how long what it
        /// points to must stay alive.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdbusmessage_setArguments"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetArguments(IntPtr container, IntPtr values);
    }
}
