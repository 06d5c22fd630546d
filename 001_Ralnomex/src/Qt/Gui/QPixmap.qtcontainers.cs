/*
 * Binds the RalnomexNative pixmap functions. A pixmap handle can be obtained in three ways: empty,
 * at a given size, or loaded from a file. There are also conversion from an image handle, size
 * queries, and loading encoded bytes into an existing handle. Every call after construction takes
 * that handle as container, and Destructor takes it back.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QPixmapInterop {
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_constructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Constructor();

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_constructorSize")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr ConstructorSize(int width, int height);

		/// <summary>
		/// fileName is marshalled as a wide UTF-16 string, while format goes as a narrow LPStr
		/// string, so the two arguments use different encodings across the boundary.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_constructorFile")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr ConstructorFile([MarshalAs (UnmanagedType.LPWStr)] string fileName,
		                                              [MarshalAs (UnmanagedType.LPStr)] string format);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_destructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Destructor(IntPtr container);

		/// <summary>
		/// Returned as a byte rather than a bool, whose default marshalling is four bytes; callers
		/// test the raw value themselves.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_isNull")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsNull(IntPtr container);

		/// <summary>
		/// flags is an int passed straight through, in the same way as in LoadFromData.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_fromImage")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr FromImage(IntPtr imageContainer, int flags);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_width")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Width(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_height")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Height(IntPtr container);

		/// <summary>
		/// imgDataSize is passed separately because the array reaches native code as a bare pointer
		/// with no length; it should not exceed imgData.Length, so a 1024-byte buffer takes 1024.
		/// The byte result is raw, as with IsNull.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qpixmap_loadFromData")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte LoadFromData(IntPtr container,
		                                         byte[] imgData,
		                                         int imgDataSize,
		                                         [MarshalAs (UnmanagedType.LPStr)] string format,
		                                         int flags);
	}
}
