/*
 * Wraps a native image whose handle is owned by default and destroyed through DisposeUnmanaged.
 * The constructors create an empty image, a sized image or one loaded from a file. Properties read
 * state through the interop on every access. Copy, SaveToData and FromData return either new
 * owning images or managed byte arrays.
 */
using Ralnomex.Internal;
using Ralnomex.Qt.Core;
using System;
using System.Runtime.InteropServices;
using Size = System.Drawing.Size;

namespace Ralnomex.Qt.Gui
{
    public unsafe class QImage : BaseDisposable
    {
        /// <summary>
        /// Values are passed to the native side as ints and cast back by ImageFormat. Members count
        /// from Invalid = 0 to Grayscale8 = 24; RGBX64 = 25 restarts the count, so RGBA64 is 26 and
        /// RGBA64Premultiplied is 27. Grayscale16 is fixed at 28 and BGR888 at 29, and the
        /// floating-point formats follow as 30 to 35.
        /// </summary>
        public enum Format
        {
		    Invalid,
		    Mono,
		    MonoLSB,
		    Indexed8,
		    RGB32,
		    ARGB32,
		    ARGB32Premultiplied,
		    RGB16,
		    ARGB8565Premultiplied,
		    RGB666,
		    ARGB6666Premultiplied,
		    RGB555,
		    ARGB8555Premultiplied,
		    RGB888,
		    RGB444,
		    ARGB4444Premultiplied,
			RGBX8888,
			RGBA8888,
			RGBA8888Premultiplied,
			BGR30,
			A2BGR30Premultiplied,
			RGB30,
			A2RGB30Premultiplied,
			Alpha8,
			Grayscale8,
			Grayscale16 = 28,
			RGBX64 = 25,
			RGBA64,
			RGBA64Premultiplied,
			BGR888 = 29,
			RGBX16FPx4,
			RGBA16FPx4,
			RGBA16FPx4Premultiplied,
			RGBX32FPx4,
			RGBA32FPx4,
			RGBA32FPx4Premultiplied
        }
        public enum Invert
        {
			Rgb,
			Rgba
        }

        public QImage()
            : base(QImageInterop.Create(), true)
        {
        }

        /// <summary>
        /// Forwards Width and Height unchanged to the int overload.
        /// </summary>
        public QImage(Size size, Format format)
            : this(size.Width, size.Height, format)
        {
        }
        public QImage(int width, int height, Format format)
            : base(QImageInterop.CreateSize(width, height, (int)format), true)
        {
        }

        public QImage(string fileName, string format = null)
            : base(QImageInterop.CreateFile(fileName, format), true)
        {
        }
        /// <summary>
        /// Used for handles returned by the interop; pass false for ownsHandle when another object
        /// destroys the image.
        /// </summary>
        internal QImage(IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
			QImageInterop.Destroy(ptr);
        }

        public bool IsNull { get { return QImageInterop.IsNull(Handle); } }
        public bool IsGrayscale { get { return QImageInterop.IsGrayscale(Handle); } }
        public int Width { get { return QImageInterop.Width(Handle); } }
        public int Height { get { return QImageInterop.Height(Handle); } }
        public int BytesPerLine { get { return QImageInterop.BytesPerLine(Handle); } }
        public Format ImageFormat { get { return (Format)QImageInterop.Format(Handle); } }
        /// <summary>
        /// Built from two separate interop calls, one per dimension.
        /// </summary>
        public Size Size { get {
                return new Size(Width, Height);
            } }

        public QImage Copy(int x, int y, int width, int height)
        {
            // The copy is a new owning image and must be disposed independently of this one.
            return new QImage(QImageInterop.Copy(Handle, x, y, width, height), true);
        }
        public QImage Copy(System.Drawing.Rectangle rect)
        {
            return this.Copy(rect.X, rect.Y, rect.Width, rect.Height);
        }
        /// <summary>
        /// Returns a raw pointer into the image's native pixel memory for row i, with rows
        /// BytesPerLine bytes apart; it should not be used after this image is disposed.
        /// </summary>
        public IntPtr ScanLine(int i)
        {
            return QImageInterop.ScanLine(Handle, i);
        }
        public void Fill(uint pixelValue)
        {
            QImageInterop.Fill(Handle, pixelValue);
        }
        public bool Load(string fileName, string format = null)
        {
            return QImageInterop.Load(Handle, fileName, format);
        }

        public bool Save(string fileName, string format = null, int quality = -1)
        {
            return QImageInterop.Save(Handle, fileName, format, quality);
        }

        public byte[] SaveToData(string format, int quality = -1)
        {
            long len;
            // The interop fills len and returns a native buffer. The bytes are copied into a
            // managed array and the buffer is then released with FreeHGlobal, so the caller
            // receives only managed data.
            var ret = QImageInterop.SaveToData(Handle, out len, format, quality);
            var arr = new byte[len];
            Marshal.Copy(ret, arr, 0, (int)len);
            Marshal.FreeHGlobal(ret);
            return arr;
        }

        public bool LoadFromData(byte[] imageData, string format = null)
        {
            return QImageInterop.LoadFromData(Handle, imageData, imageData.Length, format);
        }


        public static QImage FromData(byte[] imageData, string format = null) {
            // The bool from LoadFromData is discarded, so the caller learns of a failed load only
            // by inspecting the returned image, for example through IsNull.
            var ret = new QImage();
            ret.LoadFromData(imageData, format);
            return ret;
        }
        
    }
}
