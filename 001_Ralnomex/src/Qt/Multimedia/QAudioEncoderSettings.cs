/*
 * Holds audio encoder settings in a native object and exposes each setting as a property whose
 * getter and setter call QAudioEncoderSettingsInterop directly, so no value is cached on the
 * managed side. Enum properties cross the boundary as ints, and strings come back through
 * Utilities.ContainerToString. The option map and single options are converted to and from
 * NetVariantMap and NetVariant.
 */
using System.Collections.Generic;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Multimedia
{
    public class QAudioEncoderSettings : NetQTObject
    {
        public QAudioEncoderSettings()
            : base(QAudioEncoderSettingsInterop.Constructor(), true)
        {
        }

        internal QAudioEncoderSettings(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr)
            => QAudioEncoderSettingsInterop.Destructor(ptr);

        public bool IsNull => QAudioEncoderSettingsInterop.IsNull(Container) == 1;

        #region Properties

        public int BitRate
        {
            get => QAudioEncoderSettingsInterop.BitRate(Container);
            set => QAudioEncoderSettingsInterop.SetBitRate(Container, value);
        }

        public int ChannelCount
        {
            get => QAudioEncoderSettingsInterop.ChannelCount(Container);
            set => QAudioEncoderSettingsInterop.SetChannelCount(Container, value);
        }

        public string Codec
        {
            get => Utilities.ContainerToString(QAudioEncoderSettingsInterop.Codec(Container));
            set => QAudioEncoderSettingsInterop.SetCodec(Container, value);
        }

        /// <summary>
        /// The enum is cast to and from int, so its numbering must match the native encoding mode
        /// values.
        /// </summary>
        public QMultimedia.EncodingMode EncodingMode
        {
            get => (QMultimedia.EncodingMode)QAudioEncoderSettingsInterop.EncodingMode(Container);
            set => QAudioEncoderSettingsInterop.SetEncodingMode(Container, (int)value);
        }

        public QMultimedia.EncodingQuality Quality
        {
            get => (QMultimedia.EncodingQuality)QAudioEncoderSettingsInterop.Quality(Container);
            set => QAudioEncoderSettingsInterop.SetQuality(Container, (int)value);
        }

        public int SampleRate
        {
            get => QAudioEncoderSettingsInterop.SampleRate(Container);
            set => QAudioEncoderSettingsInterop.SetSampleRate(Container, value);
        }

        /// <summary>
        /// Each read converts the current native map through NetVariantMap.ToDictionary. The setter
        /// converts the given dictionary with FromDictionary and sends the whole map in one call,
        /// so use SetEncodingOption to change a single entry.
        /// </summary>
        public Dictionary<string, object> EncodingOptions
        {
            get
            {
                var encOps = new NetVariantMap(QAudioEncoderSettingsInterop.EncodingOptions(Container), true);
                return encOps.ToDictionary();
            }
            set
            {
                var encOps = NetVariantMap.FromDictionary(value);
                QAudioEncoderSettingsInterop.SetEncodingOptions(Container, encOps.Container);
            }
        }

        #endregion

        /// <summary>
        /// Reads one option by name and unwraps the native variant with AsObject.
        /// </summary>
        public object EncodingOption(string option)
        {
            var variant = new NetVariant(QAudioEncoderSettingsInterop.EncodingOption(Container, option), true);
            return variant?.AsObject();
        }

        /// <summary>
        /// Sets one option by name; value is wrapped with NetVariant.From before it crosses to
        /// native code.
        /// </summary>
        public void SetEncodingOption(string option, object value)
        {
            var variant = NetVariant.From(value);
            QAudioEncoderSettingsInterop.SetEncodingOption(Container, option, variant.Container);
        }
    }
}
