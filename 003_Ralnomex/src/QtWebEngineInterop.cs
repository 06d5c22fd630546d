#nullable disable
using System.Runtime.InteropServices;

namespace Ralnomex
{
    /// <summary>
    /// Holds a single native hook that takes no arguments.
    /// </summary>
    internal struct QtWebEngineInterop
    {
        /// <summary>
        /// It takes no handle and is called once for the whole process, before the application
        /// object is created.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtwebengine_initialize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Initialize();
    }
}
