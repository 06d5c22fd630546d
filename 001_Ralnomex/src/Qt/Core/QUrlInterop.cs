/*
 * Declares the entry points into the RalnomexNative library for a native URL object, as static
 * extern methods grouped on a struct. Each call goes straight into native code: strings go out as
 * null-terminated UTF-16 pointers, and every result other than the int and byte ones comes back as
 * a raw IntPtr with no conversion. A handle is obtained from Constructor, ConstructorString or
 * FromLocalFile, and is then passed as the container argument to the getters, setters and tests.
 * Options and modes travel as plain int values, and only the native side interprets their bits.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Has no instance fields and only groups the declarations, so the managed side keeps no state
    /// between calls.
    /// </summary>
    internal struct QUrlInterop
    {
        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the per-call stack walk for the unmanaged-code
        /// permission where code access security is enforced; on runtimes without code access
        /// security the attribute has no effect.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_constructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// LPWStr sends the string as a null-terminated UTF-16 pointer; without it, the default
        /// CharSet.Ansi of DllImport would send narrow characters. parsingMode is a plain int, so
        /// any enum value must be cast before the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_constructorString"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorString([MarshalAs(UnmanagedType.LPWStr)] string url, int parsingMode);
        
        /// <summary>
        /// Takes a file path rather than URL text; like the other constructors, it hands the handle
        /// back as a bare IntPtr.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fromLocalFile"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FromLocalFile([MarshalAs(UnmanagedType.LPWStr)] string localFile);

        /// <summary>
        /// Nothing on the managed side records which handles are live, so it is up to the caller to
        /// make this the last call on a given container.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_destructor"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);
        
        /// <summary>
        /// Returns an IntPtr rather than void, so the adjusted result reaches the caller through
        /// the return value and not through container.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_adjusted"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Adjusted(IntPtr container, int options);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_authority"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Authority(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_clear"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Clear(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_errorString"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorString(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fileName"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FileName(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fragment"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Fragment(IntPtr container, int options);

        /// <summary>
        /// Returns a byte, not bool: the default bool marshalling expects a four-byte Win32 BOOL,
        /// while a byte return reads exactly one byte. The other Has and Is tests in this struct
        /// use the same pattern.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_hasFragment"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte HasFragment(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_hasQuery"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte HasQuery(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_host"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Host(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isEmpty"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsEmpty(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isLocalFile"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsLocalFile(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isParentOf"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsParentOf(IntPtr container, IntPtr childUrlContainer);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isRelative"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsRelative(IntPtr container);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);
        
        /// <summary>
        /// Takes two handles plus an int of options and reports the outcome as a single byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_matches"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Matches(IntPtr container, IntPtr urlContainer, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_password"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Password(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_path"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Path(IntPtr container, int options);

        /// <summary>
        /// Unlike the text getters, this returns a plain int, and defaultPort is forwarded
        /// unchanged with the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_port"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Port(IntPtr container, int defaultPort);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_query"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Query(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_resolved"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Resolved(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_scheme"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Scheme(IntPtr container);

        /// <summary>
        /// Each string setter passes its text as a UTF-16 pointer together with an int mode. That
        /// pointer is valid only for the duration of the call, so native code that keeps the text
        /// needs its own copy.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setAuthority"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAuthority(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string authority, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setFragment"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetFragment(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string fragment, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setHost"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetHost(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string host, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPassword"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPassword(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string password, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPath"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPath(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, int mode);

        /// <summary>
        /// The port is an int with no managed range check, so any value, negative ones included,
        /// reaches native code as it is.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPort"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetPort(IntPtr container, int port);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setQuery"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetQuery(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string query, int mode);

        /// <summary>
        /// Unlike the other string setters, this passes the scheme without a mode argument.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setScheme"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetScheme(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string scheme);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUrl"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetUrl(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string url, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUserInfo"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetUserInfo(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string userInfo, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUserName"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetUserName(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string userName, int mode);

        /// <summary>
        /// Takes two handles and returns nothing, so its effect shows only through later calls on
        /// those handles.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_swap"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toDisplayString"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToDisplayString(IntPtr container, int options);

        /// <summary>
        /// Takes no options argument, unlike ToString and the other text getters.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toLocalFile"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToLocalFile(IntPtr container);

        /// <summary>
        /// Because it is static and takes (IntPtr, int), this overloads the inherited ToString()
        /// rather than overriding it; calling ToString() with no arguments on a struct value still
        /// runs the object version.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toString"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToString(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_url"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Url(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_userInfo"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr UserInfo(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_userName"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr UserName(IntPtr container, int options);
    }
}
