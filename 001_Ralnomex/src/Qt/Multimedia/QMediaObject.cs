using System.Linq;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Base wrapper for media objects; only subclasses or internal code can construct it.
    /// </summary>
    public class QMediaObject : QObject
    {
        internal QMediaObject(nint container, bool ownsContainer = true)
            : base(container, ownsContainer)
        {
        }

        public QMultimedia.AvailabilityStatus Availability =>
            (QMultimedia.AvailabilityStatus)QMediaObjectInterop.Availability(Container);

        public string[] AvailableMetaData
        {
            get
            {
                // Non-string keys are dropped from the returned array.
                using (var results = new NetVariantList(QMediaObjectInterop.AvailableMetaData(Container), true))
                {
                    return results.ToObjects().OfType<string>().ToArray();
                }
            }
        }

        /// <summary>
        /// Attaches the object <paramref name="obj"/> to this object, and returns true if successful; otherwise returns false.
        /// 
        /// The attached object will normally provide additional functionality to the media object.
        /// </summary>
        /// <param name="obj">The object the attach</param>
        /// <returns>True if the attachment operation was successful; otherwise returns false</returns>
        public bool Bind(QObject obj)
            => QMediaObjectInterop.Bind(Container, obj.Container) == 1;


        public bool IsAvailable =>
            QMediaObjectInterop.IsAvailable(Container) == 1;

        public bool IsMetaDataAvailable => QMediaObjectInterop.IsMetaDataAvailable(Container) == 1;

        /// <summary>
        /// The variant is not disposed after conversion; a missing key gives whatever the empty
        /// variant converts to.
        /// </summary>
        public object MetaData(string key)
        {
            var variant = new NetVariant(QMediaObjectInterop.MetaData(Container, key), true);
            return variant.AsObject();
        }

        /// <summary>
        /// Detaches the object <paramref name="obj"/> from this object. The detached object will normally
        /// provide additional functionality to the media object.
        /// </summary>
        /// <param name="obj">The object to detach</param>
        public void Unbind(QObject obj)
            => QMediaObjectInterop.Unbind(Container, obj.Container);
    }
}
