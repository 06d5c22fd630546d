/*
 * Declares one native call that fetches an enumerator name from a meta-object handle and an index.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QMetaEnumInterop
    {
        #region Methods

        /// <summary>
        /// The enum is addressed by its owner's container plus an Int32 index, not by a handle of
        /// its own. The name comes back as a pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaenum_name")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Name(
            IntPtr metaObjectContainer,
            Int32 index);

        #endregion // Methods
    } // QMetaEnumInterop
} // Ralnomex.Qt.Core
