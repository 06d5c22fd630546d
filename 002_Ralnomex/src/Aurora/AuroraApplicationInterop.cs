/*
 * Binds entry points in the RalnomexNative library that return directory and file paths as raw
 * IntPtr values, so the caller has to turn each result into a string itself. Every import skips
 * the runtime's per-call stack walk for unmanaged code permission.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Aurora {
	internal struct AuroraApplicationInterop {
		
		/// <summary>
		/// The shared flag crosses as a byte, so it stays one byte wide instead of the four-byte
		/// BOOL that default bool marshalling would send.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_cacheDir")]
		internal static extern IntPtr CacheDir(byte shared);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_filesDir")]
		internal static extern IntPtr FilesDir(byte shared);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationCacheDir")]
		internal static extern IntPtr OrganizationCacheDir(byte shared);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationFilesDir")]
		internal static extern IntPtr OrganizationFilesDir(byte shared);
		
		/// <summary>
		/// The filename is copied to a null-terminated UTF-16 buffer that the marshaler frees when
		/// the call returns, so native code must copy it to keep it.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_organizationPathTo")]
		internal static extern IntPtr OrganizationPathTo([MarshalAs(UnmanagedType.LPWStr)] string filename);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_pathTo")]
		internal static extern IntPtr PathTo([MarshalAs(UnmanagedType.LPWStr)] string filename);

		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_aurora_pathToMainQml")]
		internal static extern IntPtr PathToMainQml();
	}
}
