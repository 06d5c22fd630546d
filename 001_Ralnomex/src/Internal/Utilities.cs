using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Internal
{
    /// <summary>
    /// Helpers for values that native getters hand back.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// Reads a UTF-16 string returned by a native getter and frees it. IntPtr.Zero gives null.
        /// </summary>
        internal static string ContainerToString(IntPtr container)
        {
            if (container == IntPtr.Zero)
            {
                return null;
            }

            var result = Marshal.PtrToStringUni(container);
            UtilitiesInterop.FreeString(container);
            return result;
        }
    }
}
