/*
 * Declares native entry points for screen metrics. Constructor takes no parent and returns a
 * handle, and each other call reads one value: a float width ratio, or an integer width, height or
 * size category.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Silica {
	internal struct ScreenInterop {
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_silica_screen_instance")]
		internal static extern IntPtr Constructor();
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_silica_screen_widthRatio")]
		internal static extern float WidthRatio(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_silica_screen_width")]
		internal static extern int Width(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_silica_screen_height")]
		internal static extern int Height(IntPtr container);
		
		/// <summary>
		/// The size category crosses as a plain int, with no enum marshalling in this declaration.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_silica_screen_sizeCategory")]
		internal static extern int SizeCategory(IntPtr container);
	}
}
