using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex
{
    internal struct MonoInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_mono_setMethods")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetMethods(IntPtr methods);
        
        /// <summary>
        /// "__Internal" resolves the symbol from the running process image, not from the
        /// RalnomexNative library used by SetMethods.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ralnomex_mono_methods")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetMethods();
    }
}
