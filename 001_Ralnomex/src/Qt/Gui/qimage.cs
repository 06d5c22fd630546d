/*
 * Wraps a native image handle and exposes its metadata, pixel access, transforms and encoding
 * through QImageInterop. Native bytes map to true only when equal to 1, except Equals, which
 * accepts any nonzero value. Transforms such as Copy, Scaled and Rotated wrap handles returned by
 * native code in new owning QImage objects. SaveToData copies a natively allocated buffer into a
 * managed array and then frees the buffer. Pixel colors cross the boundary as QColorInfo values
 * carrying a validity flag.
 */
using System;
using System.Runtime.InteropServices;
using Ralnomex.Internal;
using Ralnomex.Internal.Interop;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Gui.QImageInterop;

namespace Ralnomex.Qt.Gui
{
    public class QImage : NetQTObject
    {
        /// <summary>
        /// Numeric values are fixed to the native numbering, not declaration order: Grayscale16 is
        /// 28, while RGBX64 through RGBA64Premultiplied are 25 to 27.
        /// </summary>
        public enum Format : int
        {
            Invalid = 0,
            Mono = 1,
            MonoLSB = 2,
            Indexed8 = 3,
            RGB32 = 4,
            ARGB32 = 5,
            ARGB32Premultiplied = 6,
            RGB16 = 7,
            ARGB8565Premultiplied = 8,
            RGB666 = 9,
            ARGB6666Premultiplied = 10,
            RGB555 = 11,
            ARGB8555Premultiplied = 12,
            RGB888 = 13,
            RGB444 = 14,
            ARGB4444Premultiplied = 15,
            RGBX8888 = 16,
            RGBA8888 = 17,
            RGBA8888Premultiplied = 18,
            BGR30 = 19,
            A2BGR30Premultiplied = 20,
            RGB30 = 21,
            A2RGB30Premultiplied = 22,
            Alpha8 = 23,
            Grayscale8 = 24,
            Grayscale16 = 28,
            RGBX64 = 25,
            RGBA64 = 26,
            RGBA64Premultiplied = 27,
            BGR888 = 29,
            RGBX16FPx4 = 30,
            RGBA16FPx4 = 31,
            RGBA16FPx4Premultiplied = 32,
            RGBX32FPx4 = 33,
            RGBA32FPx4 = 34,
            RGBA32FPx4Premultiplied = 35
        }

        public enum Invert : int
        {
            Rgb = 0,
            Rgba = 1
        }

        public QImage() : base(Constructor())
        {

        }

        /// <summary>
        /// Unpacks the Size and delegates to the width and height constructor, so both paths reach
        /// ConstructorSize.
        /// </summary>
        public QImage(System.Drawing.Size size, Format format) : this(size.Width, size.Height, format)
        {

        }

        /// <summary>
        /// The format enum is passed as its int value, which is why Format pins every member to an
        /// explicit number.
        /// </summary>
        public QImage(int width, int height, Format format) : base(ConstructorSize(width, height, (int)format))
        {

        }

        public QImage(string fileName, string? format = null) : base(ConstructorFile(fileName, format))
        {

        }

        /// <summary>
        /// Adopts an existing native image; the transform methods below use this with ownership
        /// left at true.
        /// </summary>
        internal QImage(IntPtr existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {

        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            Destructor(ptr);
        }

        public bool IsNull
        {
            get { return QImageInterop.IsNull(Container) == 1; }
        }
        public bool IsGrayscale
        {
            get { return QImageInterop.IsGrayscale(Container) == 1; }
        }
        public int Width
        {
            get { return QImageInterop.Width(Container); }
        }
        public int Height
        {
            get { return QImageInterop.Height(Container); }
        }
        public int BytesPerLine
        {
            get { return QImageInterop.BytesPerLine(Container); }
        }
        public Format ImageFormat
        {
            // The native int is cast directly, so an unlisted value yields a Format with no named
            // member.
            get { return (Format)QImageInterop.Format(Container); }
        }
        public bool AllGray
        {
            get { return QImageInterop.AllGray(Container) == 1; }
        }
        public int BitPlaneCount
        {
            get { return QImageInterop.BitPlaneCount(Container); }
        }
        public int ByteCount
        {
            get { return QImageInterop.ByteCount(Container); }
        }
        public int Depth
        {
            get { return QImageInterop.Depth(Container); }
        }
        public bool HasAlphaChannel
        {
            get { return QImageInterop.HasAlphaChannel(Container) == 1; }
        }
        public float DevicePixelRatio
        {
            get { return QImageInterop.DevicePixelRatio(Container); }
            set { QImageInterop.SetDevicePixelRatio(Container, value); }
        }
        public int DotsPerMeterX
        {
            get { return QImageInterop.DotsPerMeterX(Container); }
            set { QImageInterop.SetDotsPerMeterX(Container, value); }
        }
        public int DotsPerMeterY
        {
            get { return QImageInterop.DotsPerMeterY(Container); }
            set { QImageInterop.SetDotsPerMeterY(Container, value); }
        }
        public System.Drawing.Size Size
        {
            get
            {
                // Width and Height are each a separate native call.
                return new System.Drawing.Size(Width, Height);
            }
        }
        public QImage Copy(int x, int y, int width, int height)
        {
            return new QImage(QImageInterop.Copy(Container, x, y, width, height));
        }
        public QImage Copy(System.Drawing.Rectangle rect)
        {
            // Forwards the rectangle's four components to the integer overload.
            return Copy(rect.X, rect.Y, rect.Width, rect.Height);
        }
        /// <summary>
        /// Defaults are IgnoreAspectRatio and FastTransformation, and both enums are sent as ints.
        /// </summary>
        public QImage Scaled(int width, int height, Qt.AspectRatioMode aspectRatioMode = Qt.AspectRatioMode.IgnoreAspectRatio, Qt.TransformationMode mode = Qt.TransformationMode.FastTransformation)
        {
            return new QImage(QImageInterop.Scaled(Container, width, height, (int)aspectRatioMode, (int)mode));
        }
        public QImage Scaled(System.Drawing.Size size, Qt.AspectRatioMode aspectRatioMode = Qt.AspectRatioMode.IgnoreAspectRatio, Qt.TransformationMode mode = Qt.TransformationMode.FastTransformation)
        {
            return Scaled(size.Width, size.Height, aspectRatioMode, mode);
        }
        public QImage ScaledToWidth(int width, Qt.TransformationMode mode = Qt.TransformationMode.FastTransformation)
        {
            return new QImage(QImageInterop.ScaledToWidth(Container, width, (int)mode));
        }
        public QImage ScaledToHeight(int height, Qt.TransformationMode mode = Qt.TransformationMode.FastTransformation)
        {
            return new QImage(QImageInterop.ScaledToHeight(Container, height, (int)mode));
        }
        public QImage Rotated(float angle, Qt.TransformationMode mode = Qt.TransformationMode.FastTransformation)
        {
            return new QImage(QImageInterop.Rotated(Container, angle, (int)mode));
        }
        public IntPtr ScanLine(int i)
        {
            // Returns the native pointer for row i unchanged; this wrapper does no range check on
            // i.
            return QImageInterop.ScanLine(Container, i);
        }
        public void Fill(uint pixelValue)
        {
            QImageInterop.Fill(Container, pixelValue);
        }
        public bool Load(string fileName, string? format = null)
        {
            return QImageInterop.Load(Container, fileName, format) == 1;
        }
        public bool Save(string fileName, string? format = null, int quality = -1)
        {
            // A quality of -1 is forwarded as is, and only a native result of 1 counts as success.
            return QImageInterop.Save(Container, fileName, format, quality) == 1;
        }
        public string ToBase64(string format = "PNG")
        {
            // The native return is converted to a managed string by Utilities.ContainerToString.
            return Utilities.ContainerToString(QImageInterop.ToBase64(Container, format));
        }
        public byte[] SaveToData(string format = "PNG", int quality = -1)
        {
            // Native code returns a buffer pointer and reports its length through dataSize.
            var ptr = QImageInterop.SaveToData(Container, out long dataSize, format, quality);
            var data = new byte[dataSize];
            // dataSize is a long but Marshal.Copy takes an int length, so it is cast; for example
            // 2048 copies 2048 bytes into the 2048-byte array.
            Marshal.Copy(ptr, data, 0, (int)dataSize);
            // The native buffer is freed only after the copy, because the managed array is read
            // from it first.
            QImageInterop.SaveToDataFree(ptr);
            return data;
        }
        public bool LoadFromData(byte[] imageData, string? format = null)
        {
            // The array length is passed explicitly so native code knows how many bytes to read.
            return QImageInterop.LoadFromData(Container, imageData, imageData.Length, format) == 1;
        }

        public System.Drawing.Color Pixel(int x, int y)
        {
            var ci = QImageInterop.Pixel(Container, x, y);
            // A validity flag other than 1 is reported as Color.Empty rather than as a color.
            if (ci.IsValid != 1)
            {
                return System.Drawing.Color.Empty;
            }
            else
            {
                // FromArgb takes alpha first, so the components are reordered from the R, G, B, A
                // fields.
                return System.Drawing.Color.FromArgb(ci.A, ci.R, ci.G, ci.B);
            }
        }
        public void SetPixelColor(int x, int y, System.Drawing.Color color)
        {
            // The color is packed in R, G, B, A order with validity flag 1.
            var ci = new QColorInfo(color.R, color.G, color.B, color.A, 1);
            QImageInterop.SetPixelColor(Container, x, y, ci);
        }
        public bool Equals(QImage image)
        {
            // A null argument is sent as IntPtr.Zero, and any nonzero native result means equal.
            return QImageInterop.Equals(Container, image == null ? IntPtr.Zero : image.Container) != 0;
        }

        public static QImage FromData(byte[] imageData, string? format = null)
        {
            // Starts from the empty constructor; LoadFromData's success flag is not returned, so a
            // failed decode still yields a QImage, and callers can check IsNull.
            var img = new QImage();
            img.LoadFromData(imageData, format);
            return img;
        }
    }
}
