using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types {
    /// <summary>
    /// Functions for declaring <see cref="INetQTObject"/> related items.
    /// </summary>
    internal struct NetQTObjectInterop {
        /// <summary>
        /// Provides access to the type of the net instance that the container represents.
        /// </summary>
        /// <param name="container">Container of the net instance.</param>
        /// <returns>Type of the net instance.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_qtobject_typeId"), SuppressUnmanagedCodeSecurity]
        internal static extern int TypeId(IntPtr container);
    }
}
