using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Base wrapper for media objects; it is created only from native handles.
    /// </summary>
    public class QMediaObject : QObject
    {
        internal QMediaObject(System.IntPtr handle, bool ownsHandle = true)
            : base(handle, ownsHandle)
        {
        }
        
        /// <summary>
        /// Returns the current availability status for this object.
        /// </summary>
        /// <value>The availability.</value>
        public QMultimedia.AvailabilityStatus Availability
        {
            get
            {
                return (QMultimedia.AvailabilityStatus) QMediaObjectInterop.Availability(Handle);
            }
        }

        /// <summary>
        /// Returns a list of meta data keys available.
        /// </summary>
        /// <value>The available meta data.</value>
        public string[] AvailableMetaData
        {
            get
            {
                using (var list = new NetVariantList(QMediaObjectInterop.AvailableMetaData(Handle)))
                    return list.ToObjects().OfType<string>().ToArray();
            }
        }

        /// <summary>
        /// Connects the reference service object obj to the media object.
        /// </summary>
        /// <param name="obj">Object.</param>
        public bool Bind(QObject obj)
        {
            // obj must not be null; the native result shows whether binding succeeded.
            return QMediaObjectInterop.Bind(Handle, obj.Handle);
        }
        
        /// <summary>
        /// Returns whether the media object is available for use.
        /// </summary>
        /// <value><c>true</c> if this instance is available; otherwise, <c>false</c>.</value>
        public bool IsAvailable
        {
            get
            {
                return QMediaObjectInterop.IsAvailable(Handle);
            }
        }

        /// <summary>
        /// Signals whether meta data for this media object is available.
        /// </summary>
        /// <value><c>true</c> if this instance is meta data available; otherwise, <c>false</c>.</value>
        public bool IsMetaDataAvailable
        {
            get
            {
                return QMediaObjectInterop.IsMetaDataAvailable(Handle);
            }
        }
        
        /// <summary>
        /// Returns the value associated with a meta data key.
        /// </summary>
        /// <param name="key">Key.</param>
        public object MetaData(string key)
        {  
            // The variant wrapper is not disposed here; the returned object type depends on the
            // metadata key.
            return new NetVariant(QMediaObjectInterop.MetaData(Handle, key)).AsObject();
        }

        /// <summary>
        /// Disconnects the media object from a reference service object obj.
        /// </summary>
        /// <param name="obj">Object.</param>
        public void Unbind(QObject obj)
        {
            QMediaObjectInterop.Unbind(Handle, obj.Handle);
        }
    }
}
