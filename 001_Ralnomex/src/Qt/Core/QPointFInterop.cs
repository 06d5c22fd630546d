/*
 * Declares the native calls for a floating-point point object. Two constructors return a handle.
 * The other calls read or write the x and y values through that handle as 32-bit Single values,
 * and Destructor ends the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QPointFInterop
    {
        #region Constructor

        /// <summary>
        /// Creates a point without coordinates. It maps to the plain constructor entry point.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_constructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Constructor();

        /// <summary>
        /// Overloads Constructor by parameter list, but binds to a different native entry point,
        /// constructorCoord. The two overloads are separate native functions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_constructorCoord")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Constructor(
            Single x,
            Single y);


        #endregion // Constructor


        #region Methods

        /// <summary>
        /// Counterpart of both constructors. The handle should not be passed to any other call
        /// afterwards.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_destructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Destructor(
            IntPtr container);

        /// <summary>
        /// Returns a raw Byte, not a bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_isNull")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte IsNull(
            IntPtr container);

        /// <summary>
        /// X and Y return Single, a 32-bit float. Values with more precision than Single can hold
        /// do not round-trip through these calls.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_x")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Single X(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_y")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Single Y(
            IntPtr container);

        /// <summary>
        /// SetX and SetY each change one coordinate in place on the native object and return
        /// nothing.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_setX")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetX(
            IntPtr container,
            Single x);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qpointf_setY")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetY(
            IntPtr container,
            Single y);


        #endregion // Methods
    } // QPointFInterop
} // Ralnomex.Qt.Core
