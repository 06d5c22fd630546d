/*
 * Binds creation, destruction and a few settings of a native surface format: sample count,
 * version, and getting or setting a default format. Instances are opaque handles from either
 * Constructor overload, passed as container to the other calls and released through Destructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QSurfaceFormatInterop {
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_constructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Constructor();

		/// <summary>
		/// This shares the C# name Constructor with the parameterless call. The int parameter
		/// selects this overload, and EntryPoint routes it to a distinct native function.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_constructorOptions")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Constructor(int options);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_destructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Destructor(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_samples")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Samples(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_setSamples")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetSamples(IntPtr container, int numSamples);

		/// <summary>
		/// major and minor come back through out parameters, which marshal as pointers to two ints
		/// that the native side writes. SetVersion takes the same pair by value.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_getVersion")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void GetVersion(IntPtr container, out int major, out int minor);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_setVersion")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetVersion(IntPtr container, int major, int minor);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_defaultFormat")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr DefaultFormat();

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qsurfaceformat_setDefaultFormat")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr SetDefaultFormat(IntPtr defaultFormat);
	}
}
