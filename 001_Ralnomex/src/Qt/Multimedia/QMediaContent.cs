using Ralnomex.Internal.Types;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Wraps native media content; an empty instance reports IsNull true.
    /// </summary>
    public class QMediaContent : NetQTObject
    {
        /// <summary>
        /// Constructs a media object that refers to the content at <paramref name="url"/>.
        /// </summary>
        public QMediaContent(QUrl url)
            : base(QMediaContentInterop.ConstructorUrl(url.Container), true)
        {
        }

        /// <summary>
        /// Constructs an empty media object that does not refer to any content.
        /// </summary>
        public QMediaContent()
            : base(QMediaContentInterop.Constructor(), true)
        {
        }

        internal QMediaContent(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr)
            => QMediaContentInterop.Destructor(ptr);

        public bool IsNull => QMediaContentInterop.IsNull(Container) == 1;

        /// <summary>
        /// Each conversion allocates an owning wrapper that needs disposal; a null url throws.
        /// </summary>
        public static implicit operator QMediaContent(QUrl url) => new QMediaContent(url);
    }
}
