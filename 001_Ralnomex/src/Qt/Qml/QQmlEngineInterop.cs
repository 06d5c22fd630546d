/*
 * Declares RalnomexNative calls for the QML engine. They cover construction from an existing
 * engine handle and an Int32 type, type registration, import paths, image providers, context
 * properties, cache and garbage handling, and quit disconnection. The register calls take no
 * engine handle and return an int, so they are not tied to any container. The per-engine calls
 * take a handle as container.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlEngineInterop
    {
        // API
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr existingEngine, Int32 type);

        /// <summary>
        /// The type goes in as an IntPtr handle, and the uri, major version, minor version and QML
        /// name strings are passed unchanged.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_registerType")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterType(IntPtr type, [MarshalAs(UnmanagedType.LPWStr)] String uri, Int32 versionMajor, Int32 versionMinor, [MarshalAs(UnmanagedType.LPWStr)] String qmlName);

        /// <summary>
        /// Takes the same arguments as RegisterType plus a message string, which is marshaled like
        /// the others.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_registerUncreatableType")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterUncreatableType(IntPtr type, [MarshalAs(UnmanagedType.LPWStr)] String uri, Int32 versionMajor, Int32 versionMinor, [MarshalAs(UnmanagedType.LPWStr)] String qmlName, [MarshalAs(UnmanagedType.LPWStr)] String message);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_registerPaintedQuickItemType")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterPaintedQuickItemType(IntPtr type, [MarshalAs(UnmanagedType.LPWStr)] String uri, Int32 versionMajor, Int32 versionMinor, [MarshalAs(UnmanagedType.LPWStr)] String qmlName);

        /// <summary>
        /// Unlike the other registrations, this one takes a url string rather than a type handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_registerSingletonTypeQml")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterSingletonTypeQml([MarshalAs(UnmanagedType.LPWStr)] String url, [MarshalAs(UnmanagedType.LPWStr)] String uri, Int32 versionMajor, Int32 versionMinor, [MarshalAs(UnmanagedType.LPWStr)] String qmlName);

        /// <summary>
        /// The last string is named typeName here, but it sits in the same position as qmlName in
        /// the other register calls.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_registerSingletonTypeNet")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int RegisterSingletonTypeNet(IntPtr type, [MarshalAs(UnmanagedType.LPWStr)] String uri, Int32 versionMajor, Int32 versionMinor, [MarshalAs(UnmanagedType.LPWStr)] String typeName);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_addImportPath")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void AddImportPath(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path);

        /// <summary>
        /// RemoveImageProvider below takes only the container and the same path string, so the path
        /// is what a caller keeps in order to undo this call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_addImageProvider")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void AddImageProvider(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path, IntPtr provider);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_removeImageProvider")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void RemoveImageProvider(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path);

        /// <summary>
        /// Reading a context property returns a handle, while setting one takes a value handle
        /// under the string passed as path.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_getContextProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetContextProperty(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String name);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_setContextProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetContextProperty(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] String path, IntPtr value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_clearComponentCache")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void СlearComponentCache(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_trimComponentCache")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void TrimComponentCache(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_collectGarbage")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void CollectGarbage(IntPtr container);

        /// <summary>
        /// Takes no arguments and no container, and its export name lacks the qqmlengine prefix, so
        /// it is a library-level call that is only declared here.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_device_register")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void DeviceRegister();
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_rootContext")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr RootContext(IntPtr container);

        /// <summary>
        /// The flag is a byte, so the caller passes 0 or 1 explicitly instead of relying on bool
        /// marshaling.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlengine_disconnectQuit")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void DisconnectQuit(IntPtr container, byte setEmpty);
    }
}
