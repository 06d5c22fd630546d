/*
 * Declares the native calls for an error record object. A constructor and destructor manage the
 * handle, and get/set pairs cover column, line, description, object and url. ToString returns the
 * whole record as a pointer. Numbers travel as Int32, and text comes back as unconverted pointers.
 * Related objects and urls are passed as handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QQmlErrorInterop
    {
        #region Constructor

        /// <summary>
        /// Returns the handle that every other call in this struct expects.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_constructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Constructor();


        #endregion // Constructor


        #region Methods

        /// <summary>
        /// Counterpart of Constructor. The handle should not be passed to the other calls
        /// afterwards.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_destructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Destructor(
            IntPtr container);

        /// <summary>
        /// Column and Line, with their setters, pass plain Int32 values with no conversion.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_column")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Column(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_setColumn")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetColumn(
            IntPtr container,
            Int32 column);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_line")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Line(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_setLine")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetLine(
            IntPtr container,
            Int32 line);

        /// <summary>
        /// Returns a pointer, yet SetDescription takes a managed string. Text goes in as UTF-16 but
        /// comes out as raw memory that the caller reads.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_description")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Description(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_setDescription")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetDescription(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string description);

        /// <summary>
        /// The related object is exchanged as a handle in both directions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_object")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Object(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_setObject")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetObject(
            IntPtr container,
            IntPtr objectContainer);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_url")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Url(
            IntPtr container);

        /// <summary>
        /// The url is set from a url handle, not from a string. The caller must build that handle
        /// first.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_setUrl")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetUrl(
            IntPtr container,
            IntPtr urlContainer);

        /// <summary>
        /// Because this method is static and takes an IntPtr, it overloads rather than overrides
        /// the struct's inherited ToString(). Calling ToString() with no argument still gives the
        /// default text.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qqmlerror_toString")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr ToString(
            IntPtr container);

        #endregion // Methods
    } // QQmlErrorInterop
} // Ralnomex.Qt.Core
