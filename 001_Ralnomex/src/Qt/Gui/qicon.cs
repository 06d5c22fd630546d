/*
 * Wraps a native icon handle built empty, from a file name, or from a pixmap's handle, and
 * releases it through QIconInterop.Destructor. Native flags come back as bytes and read as true
 * only when equal to 1. FromData decodes raw bytes into a pixmap with automatic color conversion,
 * then builds the icon from that pixmap.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Interop;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Gui.QImage;

namespace Ralnomex.Qt.Gui
{
    public class QIcon : NetQTObject
    {
        internal QIcon(IntPtr existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {

        }

        public QIcon() : base(QIconInterop.Constructor())
        {

        }

        public QIcon(string fileName) : base(QIconInterop.ConstructorFile(fileName))
        {

        }

        /// <summary>
        /// Only the pixmap's native handle crosses to the constructor, so a null pixmap throws
        /// NullReferenceException here.
        /// </summary>
        public QIcon(QPixmap pixmap) : base(QIconInterop.ConstructorPixmap(pixmap.Container))
        {

        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QIconInterop.Destructor(ptr);
        }

        public bool IsNull
        {
            get { return QIconInterop.IsNull(Container) == 1; }
        }
        public bool IsMask
        {
            get { return QIconInterop.IsMask(Container) == 1; }
            // The bool is encoded as byte 1 or 0 because the interop setter takes a byte.
            set { QIconInterop.SetIsMask(Container, (byte)(value ? 1 : 0)); }
        }

        public static QIcon FromData(byte[] data)
        {
            return new QIcon(QPixmap.FromData(data, null, Qt.ImageConversionFlags.AutoColor));
        }
    }
}
