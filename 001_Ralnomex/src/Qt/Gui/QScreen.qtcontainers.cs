/*
 * Exposes read-only queries on a native screen handle plus one capture call. No constructor or
 * destructor is declared here, so the container handle has to come from elsewhere, such as
 * QWindowInterop.Screen. Metrics come back as ints or floats. Orientations arrive as plain int
 * codes that the caller maps to its own values.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QScreenInterop {
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_depth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Depth(IntPtr container);

		/// <summary>
		/// Dots-per-inch and pixel-ratio values arrive as 32-bit floats. The logical and physical
		/// families each offer a combined value plus separate X and Y readings.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_devicePixelRatio")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float DevicePixelRatio(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_logicalDotsPerInch")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float LogicalDotsPerInch(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_logicalDotsPerInchX")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float LogicalDotsPerInchX(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_logicalDotsPerInchY")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float LogicalDotsPerInchY(IntPtr container);

		/// <summary>
		/// Returns a raw pointer rather than a marshalled string, so the caller converts it to a
		/// managed string itself.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_name")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Name(IntPtr container);

		/// <summary>
		/// NativeOrientation, Orientation and PrimaryOrientation all return the orientation as an
		/// int code, not as an enum.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_nativeOrientation")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int NativeOrientation(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_orientation")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Orientation(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_physicalDotsPerInch")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float PhysicalDotsPerInch(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_physicalDotsPerInchX")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float PhysicalDotsPerInchX(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_physicalDotsPerInchY")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float PhysicalDotsPerInchY(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_primaryOrientation")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int PrimaryOrientation(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_RefreshRate")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int RefreshRate(IntPtr container);

		/// <summary>
		/// wId is a 64-bit long, the same type QWindowInterop.WinId returns, so an id read there
		/// can be passed straight in. x, y, width and height select the region, and the result
		/// comes back as a handle.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qscreen_grabWindow")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr GrabWindow(IntPtr container, long wId, int x, int y, int width, int height);
	}
}
