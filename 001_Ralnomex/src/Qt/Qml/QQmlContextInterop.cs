/*
 * Declares RalnomexNative calls for a QML context object, built either from a parent context or
 * from an engine. Getters return handles for the base URL, context object, property values,
 * engine, parent context and resolved URL, and setters take handles. URLs, objects and variants
 * therefore cross this boundary only as IntPtr values. Property names are the only managed
 * strings, each copied as UTF-16 for the duration of the call.
 */
using Ralnomex.Qt.Qml;
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlContextInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_constructorContext")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorContext(IntPtr contextContainer, IntPtr parentContainer);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_constructorEngine")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorEngine(IntPtr engineContainer, IntPtr parentContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_baseUrl")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BaseUrl(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_contextObject")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ContextObject(IntPtr container);

        /// <summary>
        /// Looks up a property by name and returns it as a handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_contextProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ContextProperty(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_engine")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Engine(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsValid(IntPtr container);

        /// <summary>
        /// Works in the reverse direction: an object handle goes in and a name pointer comes out.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_nameForObject")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr NameForObject(IntPtr container, IntPtr objectContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_parentContext")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ParentContext(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_resolvedUrl")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ResolvedUrl(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_setBaseUrl")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetBaseUrl(IntPtr container, IntPtr urlContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_setContextObject")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetContextObject(IntPtr container, IntPtr objectContainer);

        /// <summary>
        /// The object and variant setters carry separate names and entry points because their value
        /// arguments are both IntPtr, and C# could not choose between them by type.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_setContextPropertyObject")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetContextPropertyObject(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String name, IntPtr objectContainer);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlcontext_setContextPropertyVariant")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetContextPropertyVariant(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String name, IntPtr variantContainer);
    }
}
