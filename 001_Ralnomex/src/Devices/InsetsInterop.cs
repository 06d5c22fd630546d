/*
 * Declares the managed entry points for a native insets object that holds four edge floats and a
 * keyboard height. Constructor returns the pointer that the accessors take as their container.
 * Each value can be set on its own through its setter, or all five at once through SetInsets.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Devices
{
    /// <summary>
    /// Has no fields; it exists only to group the static externs.
    /// </summary>
    internal struct InsetsInterop
    {
        /// <summary>
        /// The returned pointer is the container argument for every accessor below; the parent is
        /// forwarded unchecked.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_top")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Top(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setTop")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetTop(IntPtr container, float top);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_bottom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Bottom(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setBottom")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetBottom(IntPtr container, float bottom);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_left")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Left(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setLeft")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetLeft(IntPtr container, float left);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_right")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Right(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setRight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetRight(IntPtr container, float right);

        /// <summary>
        /// The keyboard height is stored alongside the four edges but has its own getter and setter
        /// pair.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_keyboardHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float KeyboardHeight(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setKeyboardHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetKeyboardHeight(IntPtr container, float keyboardHeight);

        /// <summary>
        /// Arguments go in the order top, bottom, left, right, keyboardHeight, so swapping two
        /// floats of the same type compiles without error and silently stores the values in the
        /// wrong fields.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setInsets")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetInsets(IntPtr container, float top, float bottom, float left, float right, float keyboardHeight);
    }
}
