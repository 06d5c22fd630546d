/*
 * Declares the native entry points that managed code uses to drive the GUI application object in
 * the RalnomexNative library. Each method is a static extern with an explicit EntryPoint, so the
 * C# name can differ from the exported symbol. Most methods take an IntPtr handle named container,
 * which the native side resolves; a few take no handle at all. Yes/no results come back as a
 * single byte, enumerated values such as layout direction as int, and text as raw pointers, so
 * conversion is left to the caller. Only strings going into native code are marshalled, as UTF-16.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Contains all the QtGuiApplication P/Invoke definitions.
    /// </summary>
    internal struct QGuiApplicationInterop
    {
        /// <summary>
        /// Takes a container handle and returns another native pointer; the marshaller neither
        /// tracks nor frees an IntPtr result. SuppressUnmanagedCodeSecurity, repeated on every
        /// import here, skips the code access security stack walk that would otherwise run on each
        /// call into native code.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_getEngineContainer" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr GetEngineContainer( IntPtr container );
        
        /// <summary>
        /// The marshaller does nothing to an IntPtr result, so a zero value reaches the caller
        /// unchanged and has to be checked before the pointer is used.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_getRootObject" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr GetRootObject( IntPtr container );
        
        /// <summary>
        /// The first argument is named app rather than container. path crosses as a null-terminated
        /// UTF-16 pointer that is only guaranteed valid during the call. The byte result keeps a
        /// one-byte width, whereas declaring bool would make the marshaller expect a four-byte
        /// Win32 BOOL by default.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_load" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte Load( IntPtr app, [MarshalAs(UnmanagedType.LPWStr)] string path );
        
        /// <summary>
        /// Takes no handle, and its int result reaches the caller without conversion.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_exec" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern int Exec( );
        
        /// <summary>
        /// Returns a byte for the same reason as Load, and callers decide how to read it.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_raise" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte Raise( IntPtr container );
        
        /// <summary>
        /// Like PrimaryScreen and FocusWindow, this takes no container and returns a raw pointer.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_clipboard" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr Clipboard( );
        
        /// <summary>
        /// WindowIcon and SetWindowIcon exchange the icon as a raw pointer, so no managed ownership
        /// travels with it in either direction.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_windowIcon" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr WindowIcon( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_setWindowIcon" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetWindowIcon( IntPtr container, IntPtr icon );
        
        /// <summary>
        /// The state comes back as a plain int, and mapping it to an enum is left to the caller.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_applicationState" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern int ApplicationState( IntPtr container );
        
        /// <summary>
        /// Both this getter and its setter use a byte for the flag, so a caller starting from a
        /// bool writes 1 or 0 itself.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_quitOnLastWindowClosed" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte QuitOnLastWindowClosed( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_setQuitOnLastWindowClosed" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetQuitOnLastWindowClosed( IntPtr container, byte quit );
        
        /// <summary>
        /// returnCode is passed as a 32-bit int, the same width that Exec returns.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_exit" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Exit( int returnCode );
        
        /// <summary>
        /// Returns a raw pointer rather than a string, so the marshaller neither converts nor frees
        /// it; reading the text, and any release, is up to the caller. PlatformName, SessionId and
        /// SessionKey follow the same pattern.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_applicationDisplayName" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr ApplicationDisplayName( IntPtr container );
        
        /// <summary>
        /// The display name goes in as UTF-16, the same encoding Load uses for its path.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_setApplicationDisplayName" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetApplicationDisplayName( IntPtr container, [MarshalAs( UnmanagedType.LPWStr )] string applicationDisplayName );
        
        /// <summary>
        /// Direction is exchanged as an int in both directions, matching the int taken by
        /// QPainterInterop.SetLayoutDirection.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_layoutDirection" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern int LayoutDirection( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_setLayoutDirection" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetLayoutDirection( IntPtr container, int direction );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_platformName" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr PlatformName( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_primaryScreen" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr PrimaryScreen( );
        
        /// <summary>
        /// The ratio crosses as a 4-byte float, so the native export must return a single-precision
        /// value, not a double.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_devicePixelRatio" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern float DevicePixelRatio( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_focusWindow" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr FocusWindow( );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_focusObject" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr FocusObject( IntPtr container );
        
        /// <summary>
        /// IsSavingSession and IsSessionRestored both report through a byte and take the container
        /// handle.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_isSavingSession" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsSavingSession( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_isSessionRestored" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsSessionRestored( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_sessionId" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr SessionId( IntPtr container );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_sessionKey" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr SessionKey( IntPtr container );
        
        /// <summary>
        /// IsLeftToRight and IsRightToLeft take no handle, unlike LayoutDirection, which reads
        /// through a container.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_isLeftToRight" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsLeftToRight( );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_isRightToLeft" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsRightToLeft( );
        
        /// <summary>
        /// DesktopSettingsAware and its setter also take no handle; the setter receives its on flag
        /// as a byte.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_desktopSettingsAware" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte DesktopSettingsAware( );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qguiapplication_setDesktopSettingsAware" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetDesktopSettingsAware( byte on );
    }
}
