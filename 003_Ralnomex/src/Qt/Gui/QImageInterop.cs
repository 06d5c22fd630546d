/*
 * Declares the P/Invoke entry points through which managed code creates, inspects, fills, encodes
 * and releases native QImage objects in RalnomexNative. Create, CreateSize and CreateFile return
 * an IntPtr handle, and every other call takes such a handle as its first argument. Pixel access
 * pairs ScanLine with BytesPerLine and Format, while Load, LoadFromData, Save and SaveToData move
 * image bytes between files, memory and the native image.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    // Wrapper for native type 'QImage'
    internal struct QImageInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_create"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr Create();
        /// <summary>
        /// format is the integer value of a QImage::Format enumerator; Qt leaves the pixels of a
        /// new image uninitialised, so call Fill before reading them.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_createSize"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr CreateSize(System.Int32 width, System.Int32 height, System.Int32 format);
        /// <summary>
        /// fileName goes across as a UTF-16 string and format as a narrow null-terminated string; a
        /// null format lets Qt pick the decoder from the file.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_createFile"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr CreateFile([MarshalAs(UnmanagedType.LPWStr)] System.String fileName, [MarshalAs(UnmanagedType.LPStr)] System.String format);
        /// <summary>
        /// The handle must not be passed to any call after this one.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_destroy"), SuppressUnmanagedCodeSecurity]
        internal extern static void Destroy(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_isGrayscale"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Boolean IsGrayscale(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_isNull"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Boolean IsNull(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_width"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Int32 Width(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_height"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Int32 Height(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_format"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Int32 Format(System.IntPtr image);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_bytesPerLine"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Int32 BytesPerLine(System.IntPtr image);
        /// <summary>
        /// Returns the first byte of row i, for i from 0 to Height-1; Qt pads rows to 4 bytes, so a
        /// 10-pixel Format_RGB888 row holds 30 bytes but BytesPerLine is 32.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_scanLine"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr ScanLine(System.IntPtr image, System.Int32 i);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_fill"), SuppressUnmanagedCodeSecurity]
        internal extern static void Fill(System.IntPtr image, System.UInt32 pixelValue);
        /// <summary>
        /// quality follows Qt: -1 picks the encoder default, 0 to 100 trades size for quality;
        /// false means encoding or writing failed.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_save"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Boolean Save(System.IntPtr image, [MarshalAs(UnmanagedType.LPWStr)] System.String fileName, [MarshalAs(UnmanagedType.LPStr)] System.String format, System.Int32 quality);
        /// <summary>
        /// The encoded bytes sit in a native buffer at the returned address, and sizeOut gives
        /// their count so the caller can copy them out.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_saveToData"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr SaveToData(System.IntPtr image, out System.Int64 sizeOut, [MarshalAs(UnmanagedType.LPStr)] System.String format, System.Int32 quality);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_load"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Boolean Load(System.IntPtr image, [MarshalAs(UnmanagedType.LPWStr)] System.String fileName, [MarshalAs(UnmanagedType.LPStr)] System.String format);
        /// <summary>
        /// imgDataSize is passed apart from the array and must not exceed imgData.Length.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_loadFromData"), SuppressUnmanagedCodeSecurity]
        internal extern static System.Boolean LoadFromData(System.IntPtr image, System.Byte[] imgData, System.Int32 imgDataSize, [MarshalAs(UnmanagedType.LPStr)] System.String format);
        /// <summary>
        /// Returns a new image handle for the given rectangle; Qt fills any part lying outside the
        /// source with zero pixels.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_copy"), SuppressUnmanagedCodeSecurity]
        internal extern static System.IntPtr Copy(System.IntPtr image, System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height);
    }
} // Ralnomex.Qt.Gui
