/*
 * Declares one native call that fetches a method name from a meta-object handle and an index.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QMetaMethodInterop
    {
        #region Methods

        /// <summary>
        /// Same addressing as QMetaEnumInterop.Name: owner container plus index, with the name
        /// returned as an unconverted pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetamethod_name")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Name(
            IntPtr metaObjectContainer,
            Int32 index);

        #endregion // Methods
    } // QMetaMethodInterop
} // Ralnomex.Qt.Core
