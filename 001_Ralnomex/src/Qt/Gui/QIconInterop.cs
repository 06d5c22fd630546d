/*
 * Declares the native entry points for creating, querying and releasing icon objects in
 * RalnomexNative. Three constructor entry points return an IntPtr handle: an empty one, one built
 * from a file name, and one built from a pixmap handle. The remaining functions take that handle
 * as container, and flags cross as single bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Contains all the QIcon P/Invoke definitions.
    /// </summary>
    internal struct QIconInterop
    {
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_constructor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr Constructor( );
        
        /// <summary>
        /// fileName crosses as a null-terminated UTF-16 pointer that is valid for the duration of
        /// the call.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_constructorFile" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr ConstructorFile( [MarshalAs( UnmanagedType.LPWStr )] string fileName );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_constructorPixmap" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr ConstructorPixmap( IntPtr pixmapContainer );
        
        /// <summary>
        /// A bare IntPtr has no finalizer, so nothing calls Destructor automatically; the holder of
        /// the handle has to call it.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_destructor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Destructor( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_isNull" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsNull( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_isMask" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsMask( IntPtr container );
        
        /// <summary>
        /// isMask goes in as a byte, so callers convert from bool themselves.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qicon_setIsMask" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetIsMask( IntPtr container, byte isMask );
    }
}
