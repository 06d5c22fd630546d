/*
 * Declares native entry points for building, inspecting and editing a URL object held inside
 * RalnomexNative. Create, CreateString and FromLocalFile are the only members that take no handle
 * and return an IntPtr. Every other member takes a container handle as its first argument. Results
 * other than bool and int come back as raw IntPtr values that nothing here converts or releases.
 * Option and mode flags cross as plain int values with no range check on this side.
 */
namespace Ralnomex.Qt.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Declarations only; every call goes into the RalnomexNative library, and each IntPtr named
    /// container is a handle that native code created and this side passes back unchanged.
    /// </summary>
    internal struct QUrlInterop
    {
        /// <summary>
        /// Takes nothing and returns an IntPtr, which makes it one of the three ways in this struct
        /// to get a handle without already holding one.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_create"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create();

        /// <summary>
        /// url is marshaled as a null-terminated UTF-16 buffer that the runtime allocates for this
        /// call and frees when it returns, so native code that keeps the text needs its own copy;
        /// parsingMode is forwarded as a bare int.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_createString"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateString([MarshalAs(UnmanagedType.LPWStr)] string url, int parsingMode);

        /// <summary>
        /// Uses the same UTF-16 marshaling as CreateString but passes no mode, so only the path
        /// text crosses.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fromLocalFile"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FromLocalFile([MarshalAs(UnmanagedType.LPWStr)] string localFile);

        /// <summary>
        /// Returns nothing, so the managed side gets no success signal; the handle is passed by
        /// value, so the caller's IntPtr keeps its old value afterwards.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_destroy"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destroy(IntPtr container);

        /// <summary>
        /// The result is typed only as IntPtr, so what it holds and who releases it are decided by
        /// the code that reads it; options is forwarded unchanged.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_adjusted"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Adjusted(IntPtr container, int options);

        /// <summary>
        /// Authority and the other getters shaped (container, int options) pass the int through as
        /// is and return an IntPtr that this struct neither reads nor frees.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_authority"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Authority(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_clear"), SuppressUnmanagedCodeSecurity]
        internal static extern void Clear(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_errorString"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ErrorString(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fileName"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FileName(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_fragment"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Fragment(IntPtr container, int options);

        /// <summary>
        /// bool results here use default P/Invoke marshaling: the native side returns a 4-byte
        /// integer and any nonzero value reads as true. HasQuery, IsEmpty, IsValid and the other
        /// bool queries rely on the same rule.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_hasFragment"), SuppressUnmanagedCodeSecurity]
        internal static extern bool HasFragment(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_hasQuery"), SuppressUnmanagedCodeSecurity]
        internal static extern bool HasQuery(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_host"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Host(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isEmpty"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsEmpty(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isLocalFile"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsLocalFile(IntPtr container);

        /// <summary>
        /// Both arguments are handles passed by value; the parameter names put the handle being
        /// asked first and the possible child second, and nothing here checks either for zero.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isParentOf"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsParentOf(IntPtr container, IntPtr childUrlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isRelative"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsRelative(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_isValid"), SuppressUnmanagedCodeSecurity]
        internal static extern bool IsValid(IntPtr container);

        /// <summary>
        /// Compares two handles under an options int; as with IsParentOf, which handle is which is
        /// fixed by position alone.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_matches"), SuppressUnmanagedCodeSecurity]
        internal static extern bool Matches(IntPtr container, IntPtr urlContainer, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_password"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Password(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_path"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Path(IntPtr container, int options);

        /// <summary>
        /// Returns an int directly, so unlike the IntPtr getters the caller has nothing to convert
        /// or release; defaultPort goes in as a plain int.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_port"), SuppressUnmanagedCodeSecurity]
        internal static extern int Port(IntPtr container, int defaultPort);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_query"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Query(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_resolved"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Resolved(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_scheme"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Scheme(IntPtr container);

        /// <summary>
        /// SetAuthority and the other string setters send a UTF-16 copy that lives only for the
        /// call, followed by a mode int; a null string arrives as a null pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setAuthority"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetAuthority(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string authority, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setFragment"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetFragment(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string fragment, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setHost"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetHost(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string host, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPassword"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetPassword(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string password, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPath"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetPath(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string path, int mode);

        /// <summary>
        /// The only setter that takes an int value and no mode.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setPort"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetPort(IntPtr container, int port);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setQuery"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetQuery(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string query, int mode);

        /// <summary>
        /// The only string setter without a mode argument.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setScheme"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetScheme(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string scheme);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUrl"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetUrl(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string url, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUserInfo"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetUserInfo(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string userInfo, int mode);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_setUserName"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetUserName(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string userName, int mode);

        /// <summary>
        /// Both handles are passed by value, so the caller's two IntPtr variables keep their
        /// values; whatever the call changes, it changes on the native side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_swap"), SuppressUnmanagedCodeSecurity]
        internal static extern void Swap(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toDisplayString"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToDisplayString(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toLocalFile"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToLocalFile(IntPtr container);

        /// <summary>
        /// Being static with two parameters, this does not override the instance ToString() that
        /// every struct inherits; the two coexist as overloads.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_toString"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToString(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_url"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Url(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_userInfo"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr UserInfo(IntPtr container, int options);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qurl_userName"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr UserName(IntPtr container, int options);
    }
}
