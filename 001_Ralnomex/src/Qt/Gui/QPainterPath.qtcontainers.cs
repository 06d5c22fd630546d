/*
 * Declares P/Invoke entry points into the RalnomexNative library for building and combining
 * painter paths that live on the native side. Every call takes the path as an opaque IntPtr handle
 * obtained from Constructor, and all geometry crosses as 32-bit floats. The path-building calls
 * such as MoveTo, LineTo, AddRect and CloseSubpath return nothing. The combining and transforming
 * calls hand their result back as a further IntPtr. The struct holds no fields and only groups the
 * static externs.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QPainterPathInterop {
		/// <summary>
		/// Returns the handle that every other member here expects as painterPath; Destructor is
		/// the matching entry point that takes such a handle back.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_constructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Constructor();

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_destructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Destructor(IntPtr painterPath);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addRect")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void AddRect(IntPtr painterPath, float x, float y, float width, float height);

		/// <summary>
		/// absoluteSize is declared as a byte, not a bool, because default P/Invoke bool
		/// marshalling is four bytes; the flag therefore crosses as exactly one byte.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addRoundedRect")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void AddRoundedRect(IntPtr painterPath, float x, float y, float w, float h, float xRadius, float yRadius, byte absoluteSize);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_lineTo")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void LineTo(IntPtr painterPath, float x, float y);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_moveTo")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void MoveTo(IntPtr painterPath, float x, float y);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_closeSubpath")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void CloseSubpath(IntPtr painterPath);

		/// <summary>
		/// The second argument is another path handle from this same interop, not a managed object,
		/// so both handles must still be valid when the call is made.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_connectPath")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ConnectPath(IntPtr painterPath, IntPtr connectPath);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addPath")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void AddPath(IntPtr painterPath, IntPtr addPath);

		/// <summary>
		/// Both angles are floats, the same width as the coordinates; ArcMoveTo takes one angle and
		/// no sweep.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_arcTo")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ArcTo(IntPtr painterPath, float x, float y, float width, float height, float startAngle, float sweepLength);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_arcMoveTo")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ArcMoveTo(IntPtr painterPath, float x, float y, float width, float height, float angle);

		/// <summary>
		/// Intersected, Subtracted and United take a second path handle. Like Simplified and
		/// ToReversed, they declare an IntPtr result instead of void, so the caller receives the
		/// outcome as a handle.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_intersected")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Intersected(IntPtr painterPath, IntPtr intersected);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_subtracted")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Subtracted(IntPtr painterPath, IntPtr subtracted);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_united")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr United(IntPtr painterPath, IntPtr united);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_simplified")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Simplified(IntPtr painterPath);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_toReversed")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr ToReversed(IntPtr painterPath);
	}
}
