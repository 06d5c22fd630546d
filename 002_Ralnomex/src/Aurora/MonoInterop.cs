using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Aurora {
	/// <summary>
	/// Passes the table of runtime methods to the native helper.
	/// </summary>
	internal struct MonoInterop {

		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_mono_setMethods")]
		internal static extern void SetMethods(IntPtr methods);

		/// <summary>
		/// "__Internal" binds to a symbol in the host executable itself, not in RalnomexNative.
		/// Read it with GetMethods, then hand it to SetMethods.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("__Internal", EntryPoint = "ralnomex_mono_methods")]
		internal static extern IntPtr GetMethods();
	}
}
