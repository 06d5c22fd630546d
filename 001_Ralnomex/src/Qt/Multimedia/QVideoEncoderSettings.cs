/*
 * Holds video encoder settings in a native object that DisposeUnmanaged destroys through the
 * native destructor. Simple values such as bit rate, codec, mode, quality and frame rate map one
 * to one onto interop calls. Resolution crosses the boundary as a width and height pair, and
 * encoding options cross as a NetVariantMap converted to or from a Dictionary. QMediaRecorder
 * accepts these objects through its VideoSettings and SetEncodingSettings members.
 */
namespace Ralnomex.Qt.Multimedia
{
    using Ralnomex.Internal.Qml;
    using Ralnomex.Internal.Types;
    using Internal;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class QVideoEncoderSettings : NetQTObject
    {
        public QVideoEncoderSettings() : base(QVideoEncoderSettingsInterop.Constructor(), true)
        {
        }

        internal QVideoEncoderSettings(IntPtr existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QVideoEncoderSettingsInterop.Destructor(ptr);
        }

        /// <summary>
        /// True only when the native call returns exactly 1.
        /// </summary>
        public bool IsNull => QVideoEncoderSettingsInterop.IsNull(this.Container) == 1;

        public int BitRate
        {
            get
            {
                return QVideoEncoderSettingsInterop.BitRate(this.Container);
            }
            set
            {
                QVideoEncoderSettingsInterop.SetBitRate(this.Container, value);
            }
        }

        public string Codec
        {
            get
            {
                return Utilities.ContainerToString(QVideoEncoderSettingsInterop.Codec(this.Container));
            }
            set
            {
                QVideoEncoderSettingsInterop.SetCodec(this.Container, value);
            }
        }

        public QMultimedia.EncodingMode EncodingMode
        {
            get
            {
                return (QMultimedia.EncodingMode)QVideoEncoderSettingsInterop.EncodingMode(this.Container);
            }
            set
            {
                QVideoEncoderSettingsInterop.SetEncodingMode(this.Container, (int)value);
            }
        }

        public QMultimedia.EncodingQuality Quality
        {
            get
            {
                return (QMultimedia.EncodingQuality)QVideoEncoderSettingsInterop.Quality(this.Container);
            }
            set
            {
                QVideoEncoderSettingsInterop.SetQuality(this.Container, (int)value);
            }
        }

        /// <summary>
        /// Each read builds a new Dictionary from the native map, so editing the returned
        /// dictionary does not change the settings; assign a whole dictionary back or call
        /// SetEncodingOption instead.
        /// </summary>
        public Dictionary<string, object> EncodingOptions
        {
            get
            {
                var variantMap = new NetVariantMap(QVideoEncoderSettingsInterop.EncodingOptions(this.Container), true);
                return variantMap.ToDictionary();
            }
            set
            {
                // The dictionary is converted to a NetVariantMap and passed in a single native
                // call.
                var variantMap = NetVariantMap.FromDictionary(value);
                QVideoEncoderSettingsInterop.SetEncodingOptions(this.Container, variantMap.Container);
            }
        }

        public object EncodingOption(string option)
        {
            // Wraps the returned variant with ownership and converts it with AsObject.
            return new Ralnomex.Internal.Qml.NetVariant(QVideoEncoderSettingsInterop.EncodingOption(this.Container, option), true).AsObject();
        }

        public void SetEncodingOption(string option, object value)
        {
            // Unlike QMediaRecorder.SetMetaData, a null value is not mapped to IntPtr.Zero here
            // but handed to NetVariant.From.
            QVideoEncoderSettingsInterop.SetEncodingOption(this.Container, option, NetVariant.From(value).Container);
        }

        /// <summary>
        /// The getter reads width and height through out parameters and packs them into a Size,
        /// while the setter sends the two components separately.
        /// </summary>
        public Size Resolution
        {
            get
            {
                int width;
                int height;
                QVideoEncoderSettingsInterop.GetResolution(this.Container, out width, out height);
                return new Size(width, height);
            }
            set
            {
                QVideoEncoderSettingsInterop.SetResolution(this.Container, value.Width, value.Height);
            }
        }

        public float FrameRate
        {
            get
            {
                return QVideoEncoderSettingsInterop.FrameRate(this.Container);
            }
            set
            {
                QVideoEncoderSettingsInterop.SetFrameRate(this.Container, value);
            }
        }
    }
}
