/*
 * Binds the native image functions. The constructors and Destructor manage a native image handle,
 * and the other calls take that handle to query size, format and metadata, read or write pixels,
 * copy, scale, rotate, encode or decode. Booleans come back as bytes, and Qt enum values such as
 * format, aspect-ratio mode and transformation mode go out as ints. File names are marshalled as
 * UTF-16 and format names as narrow strings. Pixels cross as QColorInfo, copied by value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    internal struct QImageInterop
    {
        /// <summary>
        /// Passed and returned by value, so the backing fields for R, G, B, A and IsValid are laid
        /// out sequentially in declaration order and must match the native struct field for field.
        /// </summary>
        internal struct QColorInfo
        {
            public int R { get; set; }
            public int G { get; set; }
            public int B { get; set; }
            public int A { get; set; }
            /// <summary>
            /// A byte has a fixed one-byte size, while a bool field marshals as four bytes by
            /// default.
            /// </summary>
            public byte IsValid { get; set; }

            /// <summary>
            /// Sets all five fields at once; for example (255, 0, 0, 255, 1) is opaque red with the
            /// valid flag set.
            /// </summary>
            public QColorInfo(int r, int g, int b, int a, byte isValid)
            {
                R = r;
                G = g;
                B = b;
                A = a;
                IsValid = isValid;
            }
        }

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();
        /// <summary>
        /// The format argument is the numeric value of a Qt image format enum.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_constructorSize")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorSize(int width, int height, int format);
        /// <summary>
        /// fileName goes as UTF-16 and format as a narrow string naming the image type, such as
        /// "PNG".
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_constructorFile")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorFile([MarshalAs(UnmanagedType.LPWStr)] string fileName, [MarshalAs(UnmanagedType.LPStr)] string format);
        /// <summary>
        /// Releases the native image behind container, so the handle must not be used afterwards.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_isGrayscale")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsGrayscale(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_isNull")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_width")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Width(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_height")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Height(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_format")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Format(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_bytesPerLine")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BytesPerLine(IntPtr container);
        /// <summary>
        /// Returns the start of row i, which runs for BytesPerLine bytes. With BytesPerLine 400 and
        /// Height 50, reading rows 0 through 49 covers 400 × 50 = 20000 bytes.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_scanLine")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ScanLine(IntPtr container, int i);
        /// <summary>
        /// The uint is a raw pixel value, and its meaning depends on the image's format.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_fill")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Fill(IntPtr container, uint pixelValue);
        /// <summary>
        /// quality follows Qt's convention of -1 for the default and otherwise 0 to 100. The byte
        /// result is the success flag.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_save")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Save(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string fileName, [MarshalAs(UnmanagedType.LPStr)] string format, int quality);
        /// <summary>
        /// Returns a pointer to the encoded bytes and writes their count to sizeOut as a 64-bit
        /// length. SaveToDataFree takes such a pointer back.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_saveToData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SaveToData(IntPtr container, out long sizeOut, [MarshalAs(UnmanagedType.LPStr)] string format, int quality);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_saveToDataFree")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SaveToDataFree(IntPtr data);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_load")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Load(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string fileName, [MarshalAs(UnmanagedType.LPStr)] string format);
        /// <summary>
        /// The array is marshalled as a pointer to its first element, so native code learns its
        /// length only from imgDataSize, which must not exceed imgData.Length.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_loadFromData")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte LoadFromData(IntPtr container, byte[] imgData, int imgDataSize, [MarshalAs(UnmanagedType.LPStr)] string format);
        /// <summary>
        /// Takes the rectangle whose top-left corner is at x, y and whose size is width by height,
        /// and returns a handle for the resulting image.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_copy")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Copy(IntPtr container, int x, int y, int width, int height);
        /// <summary>
        /// The two modes are Qt::AspectRatioMode and Qt::TransformationMode values passed as ints.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_scaled")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Scaled(IntPtr container, int width, int height, int aspectRatioMode, int transformMode);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_scaledToWidth")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ScaledToWidth(IntPtr container, int width, int transformMode);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_scaledToHeight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ScaledToHeight(IntPtr container, int height, int transformMode);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_rotated")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Rotated(IntPtr container, float angle, int transformMode);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_toBase64")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ToBase64(IntPtr container, [MarshalAs(UnmanagedType.LPStr)] string format);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_allGray")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte AllGray(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_bitPlaneCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BitPlaneCount(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_byteCount")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int ByteCount(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_depth")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Depth(IntPtr container);
        /// <summary>
        /// The device pixel ratio crosses as a float in both directions.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_devicePixelRatio")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float DevicePixelRatio(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_setDevicePixelRatio")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetDevicePixelRatio(IntPtr container, float scaleFactor);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_dotsPerMeterX")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int DotsPerMeterX(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_setDotsPerMeterX")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetDotsPerMeterX(IntPtr container, int x);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_dotsPerMeterY")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int DotsPerMeterY(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_setDotsPerMeterY")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetDotsPerMeterY(IntPtr container, int y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_hasAlphaChannel")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte HasAlphaChannel(IntPtr container);
        /// <summary>
        /// Returns the color struct by value, and its IsValid byte carries the native validity flag
        /// for the pixel read.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_pixel")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern QColorInfo Pixel(IntPtr container, int x, int y);
        /// <summary>
        /// The color is copied by value into the native call for the pixel at x, y.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_setPixelColor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetPixelColor(IntPtr container, int x, int y, QColorInfo color);

        /// <summary>
        /// When it is called with two IntPtr arguments, overload resolution picks this extern
        /// rather than the inherited static object.Equals(object, object).
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qimage_equals")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Equals(IntPtr container, IntPtr imageContainer);
    }
}
