using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types {
    /// <summary>
    /// Functions that retrieves net instance type info.
    /// </summary>
    internal struct NetTypeManagerInterop {
        /// <summary>
        /// Provides the net type info of the the C# type of the given <paramref name="fullTypeName"/>.
        /// </summary>
        /// <param name="fullTypeName">Name of the C# class.</param>
        /// <returns><see cref="IntPtr"/> to the type info.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_type_manager_getTypeInfo"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetTypeInfo([MarshalAs(UnmanagedType.LPWStr)] string fullTypeName);
    }
}
