/*
 * Declares native entry points for a display blanking object. Constructor turns a parent pointer
 * into a handle, and the other calls read or set the prevent-blanking flag and read an integer
 * status.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Silica;

namespace Ralnomex.Silica {
	internal struct DisplayBlankingInterop {
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_instance")]
		internal static extern IntPtr Constructor(IntPtr parent);
		
		/// <summary>
		/// The flag comes back as a single byte rather than a marshalled bool.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_preventBlanking")]
		internal static extern byte PreventBlanking(IntPtr parent);

		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_setPreventBlanking")]
		internal static extern void SetPreventBlanking(IntPtr parent, byte preventBlanking);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_displayblanking_status")]
		internal static extern int Status(IntPtr parent);
	}
}
