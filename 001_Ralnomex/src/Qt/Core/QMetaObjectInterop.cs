/*
 * Declares the native calls that inspect a meta-object handle. The calls return the class name,
 * the super-class pointer, and, for enumerators, methods and properties, an indexed lookup, a
 * count and an offset. Every call takes only IntPtr and Int32 values, and the caller interprets
 * the raw results. The Int32 results let the caller walk entries by index, and the per-entry names
 * come from the separate QMetaEnumInterop, QMetaMethodInterop and QMetaPropertyInterop calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QMetaObjectInterop
    {
        #region Methods

        /// <summary>
        /// The parameter here is named qObject, while the other calls in this struct take
        /// container.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_destructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Destructor(
            IntPtr qObject);

        /// <summary>
        /// Returns a pointer to the name text, which the marshaller does not convert into a string.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_className")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr ClassName(
            IntPtr container);

        /// <summary>
        /// Returns another IntPtr of the same kind as container, so the result can be passed back
        /// into these calls to inspect the next level up.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_superClass")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SuperClass(
            IntPtr container);

        /// <summary>
        /// An index goes in and an Int32 comes out. No handle is returned, so later lookups go
        /// through index values.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_enumerator")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Enumerator(
            IntPtr container,
            Int32 index);

        /// <summary>
        /// Enumerators, methods and properties each have a matching trio of calls: lookup by index,
        /// Count and Offset. All three take the same container.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_enumeratorCount")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 EnumeratorCount(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_enumeratorOffset")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 EnumeratorOffset(
            IntPtr container);

        /// <summary>
        /// Method group of the trio. It has the same shape as Enumerator.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_method")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Method(
            IntPtr container,
            Int32 index);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_methodCount")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 MethodCount(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_methodOffset")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 MethodOffset(
            IntPtr container);

        /// <summary>
        /// Property group of the trio. It has the same shape as Enumerator.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_property")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 Property(
            IntPtr container,
            Int32 index);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_propertyCount")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 PropertyCount(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_propertyOffset")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 PropertyOffset(
            IntPtr container);

        /// <summary>
        /// Takes no index and returns a single Int32 for the whole meta-object.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaobject_userProperty")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Int32 UserProperty(
            IntPtr container);

        #endregion // Methods
    } // QMetaObjectInterop
} // Ralnomex.Qt.Core
