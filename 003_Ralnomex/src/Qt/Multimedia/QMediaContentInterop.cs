/*
 * Binds RalnomexNative exports that create a media content object, either empty through Create or
 * from an opaque URL pointer through CreateUrl, test it with IsNull, and free it with Destroy.
 */
using Ralnomex.DynamicLoading;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
	/// <summary>
	/// Direct interop for `QMediaContent`.
	/// </summary>
	internal struct QMediaContentInterop
	{
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create();

		/// <summary>
		/// The url argument is itself an opaque native pointer, not a managed string or Uri.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_createUrl"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr CreateUrl(IntPtr /* opaque */ url);

		/// <summary>
		/// Releases a handle from either Create or CreateUrl; the handle must not be used
		/// afterwards.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_destroy"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Destroy(IntPtr /* opaque */ handle);

		/// <summary>
		/// The bool result is marshalled by default as a four-byte BOOL.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediacontent_isNull"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsNull(IntPtr /* opaque */ handle);
	}
}
