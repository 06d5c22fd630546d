/*
 * Declares the native entry points that resolve application paths: cache and files directories for
 * the app or for its organization, paths to named files, and the path to the main QML file. Each
 * call returns a raw IntPtr, so any managed caller has to turn that pointer into a usable value
 * itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex
{
    internal struct AuroraApplicationInterop
    {
        /// <summary>
        /// The byte argument goes to native code as a one-byte flag rather than as a marshalled
        /// bool.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_cacheDir")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CacheDir(byte shared);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_filesDir")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FilesDir(byte shared);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationCacheDir")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr OrganizationCacheDir(byte shared);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationFilesDir")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr OrganizationFilesDir(byte shared);
        
        /// <summary>
        /// LPWStr marshals the filename as a UTF-16 string, so non-ASCII names reach native code
        /// intact.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationPathTo")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr OrganizationPathTo([MarshalAs(UnmanagedType.LPWStr)] string filename);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_pathTo")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr PathTo([MarshalAs(UnmanagedType.LPWStr)] string filename);
        
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_pathToMainQml")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr PathToMainQml();
    }
}
