using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Qs = Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Binding for property metadata, addressed by a meta-object handle plus an index.
    /// </summary>
    internal struct QMetaPropertyInterop
    {
        #region Methods

        /// <summary>
        /// The index is the value returned by QMetaObjectInterop.Property or UserProperty.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qmetaproperty_name")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Name(
            IntPtr metaObjectContainer,
            Int32 index);

        #endregion // Methods
    } // QMetaPropertyInterop
} // Ralnomex.Qt.Core
