/*
 * Declares the native insets functions in RalnomexNative: a constructor, a getter and setter for
 * each edge, and a combined setter. Each takes the insets pointer first.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Devices
{
	internal struct InsetsInterop
	{
		/// <summary>
		/// Takes a parent pointer; Insets passes IntPtr.Zero when it has no parent.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_constructor"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Constructor(IntPtr parent);
		/// <summary>
		/// Edge values are floats passed through as they are, with no managed validation.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_top"), SuppressUnmanagedCodeSecurity]
		internal static extern float Top(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setTop"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetTop(IntPtr container, float top);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_bottom"), SuppressUnmanagedCodeSecurity]
		internal static extern float Bottom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setBottom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetBottom(IntPtr container, float bottom);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_left"), SuppressUnmanagedCodeSecurity]
		internal static extern float Left(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setLeft"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetLeft(IntPtr container, float left);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_right"), SuppressUnmanagedCodeSecurity]
		internal static extern float Right(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setRight"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetRight(IntPtr container, float right);
		/// <summary>
		/// The argument order is top, bottom, left, right, and Insets.SetInsets forwards its
		/// parameters in that same order.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_insets_setInsets"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetInsets(IntPtr container, float top, float bottom, float left, float right);
	}
}
