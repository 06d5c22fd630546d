/*
 * Wraps a native media-content handle, created empty or from a QUrl and released through the
 * interop Destroy call on disposal, so a URL can be handed to players such as QMediaPlayer.Media.
 */
using Ralnomex.Qt.Core;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Multimedia
{
    public class QMediaContent : BaseDisposable
    {
        public QMediaContent(QUrl url)
            : base(QMediaContentInterop.CreateUrl(url.Handle))
        {
        }

        public QMediaContent()
            : base(QMediaContentInterop.Create())
        {
        }

        internal QMediaContent(System.IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
            QMediaContentInterop.Destroy(ptr);
        }

        public bool IsNull
        {
            get
            {
                return QMediaContentInterop.IsNull(Handle);
            }
        }

        /// <summary>
        /// Each conversion builds a new native object from the URL's handle.
        /// </summary>
        public static implicit operator QMediaContent(QUrl url)
        {
            return new QMediaContent(url);
        }
    }
}
