/*
 * Wraps a native video encoder settings object, owned and destroyed unless it is created with
 * ownsHandle false. Scalar properties map one-to-one to interop getters and setters, with enums
 * passed as ints. Encoding options travel as NetVariantMap and NetVariant containers and are
 * converted to and from dictionaries and plain objects.
 */
using Ralnomex.Internal;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Ralnomex.Qt.Multimedia
{
    public class QVideoEncoderSettings : BaseDisposable
    {
        public QVideoEncoderSettings()
            : base(QVideoEncoderSettingsInterop.Create(), true)
        {
        }

        /// <summary>
        /// Used for settings returned by QMediaRecorder, which wraps them as owning.
        /// </summary>
        internal QVideoEncoderSettings(IntPtr existing, bool ownsHandle = true)
				: base(existing, ownsHandle)
        {
        }
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
			QVideoEncoderSettingsInterop.Destroy(ptr);
        }

        public bool IsNull { get { return QVideoEncoderSettingsInterop.IsNull(Handle); } }
        public int BitRate { get { return QVideoEncoderSettingsInterop.BitRate(Handle); } set { QVideoEncoderSettingsInterop.SetBitRate(Handle, value); } }
        public string Codec { get { return Utilities.ContainerToString(QVideoEncoderSettingsInterop.Codec(Handle)); } set { QVideoEncoderSettingsInterop.SetCodec(Handle, value); } }
        public QMultimedia.EncodingMode EncodingMode { get { return (QMultimedia.EncodingMode)QVideoEncoderSettingsInterop.EncodingMode(Handle); } set { QVideoEncoderSettingsInterop.SetEncodingMode(Handle, (int)value); } }
        public QMultimedia.EncodingQuality Quality { get { return (QMultimedia.EncodingQuality)QVideoEncoderSettingsInterop.Quality(Handle); } set { QVideoEncoderSettingsInterop.SetQuality(Handle, (int)value); } }
        public Dictionary<string, object> EncodingOptions { 
            get {
                // Reading converts the native map into a new Dictionary each time, so editing that
                // dictionary leaves the settings unchanged until it is assigned back.
                var v = new Internal.Qml.NetVariantMap(QVideoEncoderSettingsInterop.EncodingOptions(Handle), true);
                return v.ToDictionary();
            }
            set
            {
                // The whole dictionary is converted and sent as one map, so assignment sends the
                // complete set of options in one call.
                var v = Internal.Qml.NetVariantMap.FromDictionary(value);
                QVideoEncoderSettingsInterop.SetEncodingOptions(Handle, v.Handle);
            }
        }

        public object EncodingOption(string option)
        {
            // The native option is wrapped as owning and unwrapped to a plain object.
            return new Internal.Qml.NetVariant(QVideoEncoderSettingsInterop.EncodingOption(Handle, option), true)?.AsObject();
        }
        public void SetEncodingOption(string option, object value)
        {
            // The value is converted with NetVariant.From, and its handle is passed to the
            // interop.
            QVideoEncoderSettingsInterop.SetEncodingOption(Handle, option, Internal.Qml.NetVariant.From(value).Handle);
        }

        // Size
		public Size Resolution { get
            {
                int w, h;
                // Width and height come back through out parameters and are combined into a Size.
                QVideoEncoderSettingsInterop.GetResolution(Handle, out w, out h);
                return new Size(w, h);
            }
            set 
            {
                QVideoEncoderSettingsInterop.SetResolution(Handle, value.Width, value.Height);
            }
        }
        public float FrameRate { get { return QVideoEncoderSettingsInterop.FrameRate(Handle); } set { QVideoEncoderSettingsInterop.SetFrameRate(Handle, value); } }
    }
}
