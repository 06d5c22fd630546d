/*
 * Declares the managed entry points for a native theme object. Constructor obtains the object's
 * pointer, and the other methods read or set its kind, system kind and appearance as ints, and
 * query its light or dark state as bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Devices
{
    internal struct ThemeInterop
    {
        /// <summary>
        /// Bound to the theme_instance export even though the managed method is named Constructor;
        /// the name does not matter, because the EntryPoint decides which function is called.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_instance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_kind")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Kind(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_setKind")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetKind(IntPtr container, int kind);

        /// <summary>
        /// Returned as byte rather than bool, so the default four-byte BOOL marshaling is not
        /// applied; callers must test the value against zero themselves.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_isLight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsLight(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_isDark")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsDark(IntPtr container);

        /// <summary>
        /// The system kind has its own getter and setter, separate from Kind above.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_systemKind")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int SystemKind(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_setSystemKind")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetSystemKind(IntPtr container, int systemKind);

        /// <summary>
        /// Bound to the getAppearance export under the shorter managed name Appearance.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_getAppearance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Appearance(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_theme_setAppearance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAppearance(IntPtr container, int appearance);
    }
}
