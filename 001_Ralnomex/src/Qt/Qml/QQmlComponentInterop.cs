/*
 * Declares RalnomexNative calls for a QML component object. The three Constructor overloads differ
 * only in parameter types and bind to separate exports, and each takes an IntPtr container and a
 * parent handle. Once built, the component can be queried for progress, status, errors and
 * readiness, loaded from a URL handle or given data. Create then produces an object handle within
 * a context handle.
 */
using Ralnomex.Qt.Qml;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlComponentInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr container, IntPtr parentContainer);

        /// <summary>
        /// C# picks this overload whenever the second of four arguments is a string, including a
        /// null literal, because null cannot convert to IntPtr. Passing IntPtr.Zero instead selects
        /// the URL overload below.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_constructorFromFile")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String fileName, Int32 mode, IntPtr parentContainer);

        /// <summary>
        /// The mode is a bare Int32 here, as in the file overload, so the caller casts its
        /// enumeration value.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_constructorFromUrl")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr container, IntPtr urlContainer, Int32 mode, IntPtr parentContainer);

        /// <summary>
        /// The context is passed as a handle, and the created object comes back as another handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_create")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Create(IntPtr container, IntPtr contextContainer);

        /// <summary>
        /// The float return crosses as a four-byte single with no conversion.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_progress")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Progress(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_status")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Status(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_url")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Url(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_creationContext")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreationContext(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_loadUrl")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void LoadUrl(IntPtr container, IntPtr urlContainer);

        /// <summary>
        /// The data string is copied as UTF-16 only for the call, and the URL is passed as a
        /// separate handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_setData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetData(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String data, IntPtr urlContainer);

        /// <summary>
        /// This check and the two below return bytes, each tested against zero.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_isError")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsError(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_isNull")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_isReady")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsReady(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcomponent_errors")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Errors(IntPtr container);
    }
}
