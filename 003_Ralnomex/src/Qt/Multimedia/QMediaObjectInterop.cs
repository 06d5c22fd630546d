/*
 * Binds RalnomexNative exports that query and bind a media object. Every call takes an existing
 * media object pointer as its first argument, and the struct itself neither creates nor frees that
 * object. Availability and metadata are read through it, and other objects are attached and
 * detached with Bind and Unbind.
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
	/// Direct interop for `QMediaObject`.
	/// </summary>
	internal struct QMediaObjectInterop
	{
		/// <summary>
		/// Availability returns an int code, while IsAvailable answers the same kind of question as
		/// a bool.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_availability"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Availability(IntPtr /* opaque */ mediaObject);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_availableMetaData"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AvailableMetaData(IntPtr /* opaque */ mediaObject);

		/// <summary>
		/// Reports success as a bool; Unbind takes the same pair of pointers, so an object bound
		/// here is detached by passing the same obj back.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_bind"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool Bind(IntPtr /* opaque */ mediaObject, IntPtr /* opaque */ obj);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_isAvailable"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsAvailable(IntPtr /* opaque */ mediaObject);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_isMetaDataAvailable"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMetaDataAvailable(IntPtr /* opaque */ mediaObject);

		/// <summary>
		/// The metadata key is sent as UTF-16 text and the value returned as a raw pointer that the
		/// caller interprets.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_metaData"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr MetaData(IntPtr /* opaque */ mediaObject, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaobject_unbind"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Unbind(IntPtr /* opaque */ mediaObject, IntPtr /* opaque */ obj);
	}
}
