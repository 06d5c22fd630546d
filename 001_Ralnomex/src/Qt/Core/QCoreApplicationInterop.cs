using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Must keep the same field layout as the native callback struct, because it is passed to
    /// native code by reference.
    /// </summary>
    internal struct QCoreApplicationCallbacks
    {
        /// <summary>
        /// Called on the main thread with the handle given to ExecuteInMainThread.
        /// </summary>
        public IntPtr Execute;
    }

    /// <summary>
    /// Contains the P/Invoke definitions that create the process-wide application object and set
    /// what must be set on it or before it exists.
    /// </summary>
    internal struct QCoreApplicationInterop
    {
        /// <summary>
        /// Type 0 creates a core application, any other type a GUI application. The arguments are
        /// copied; the native side adds the program name in front of them. Flags of 0 keep Qt's
        /// default flags.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_create" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr Create( int type, [MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr )] string[] args, int argsCount, int flags );

        /// <summary>
        /// Destroys the application together with the QML engine it owns.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_destroy" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Destroy( IntPtr container );

        /// <summary>
        /// Process-wide; most attributes only take effect when set before the application exists.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_setAttribute" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetAttribute( int attribute, byte on );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_setOrganizationName" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetOrganizationName( IntPtr container, [MarshalAs( UnmanagedType.LPWStr )] string organizationName );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_setApplicationName" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetApplicationName( IntPtr container, [MarshalAs( UnmanagedType.LPWStr )] string applicationName );

        /// <summary>
        /// Installs the callback table once, before the first ExecuteInMainThread.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_setCallbacks" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetCallbacks( ref QCoreApplicationCallbacks callbacks );

        /// <summary>
        /// Posts the handle to the main thread's event loop with the given event priority (-1, 0 or
        /// 1); the Execute callback receives it there.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qcoreapplication_executeInMainThread" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void ExecuteInMainThread( IntPtr handle, int priority );
    }
}
