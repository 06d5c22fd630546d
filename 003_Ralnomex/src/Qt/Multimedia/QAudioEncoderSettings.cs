using System.Collections.Generic;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Managed wrapper over native audio encoder settings; each property reads or writes the native
    /// object directly.
    /// </summary>
    public class QAudioEncoderSettings : BaseDisposable
    {
        
        public QAudioEncoderSettings()
            : base(QAudioEncoderSettingsInterop.Create())
        {
        }

        internal QAudioEncoderSettings(System.IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
            QAudioEncoderSettingsInterop.Destroy(ptr);
        }
        
        /// <summary>
        /// Identifies if a the QAudioEncoderSettings object is uninitialized.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return QAudioEncoderSettingsInterop.IsNull(Handle);
            }
        }
        
        /// <summary>
        /// Returns the audio bit rate.
        /// </summary>
        /// <value>The bit rate.</value>
        public int BitRate
        {
            get
            {
                return QAudioEncoderSettingsInterop.BitRate(Handle);
            }
            set
            {
                QAudioEncoderSettingsInterop.SetBitRate(Handle, value);
            }
        }

        /// <summary>
        /// Returns the number of audio channels to be used.
        /// </summary>
        /// <value>The channel count.</value>
        public int ChannelCount
        {
            get
            {
                return QAudioEncoderSettingsInterop.ChannelCount(Handle);
            }
            set
            {
                QAudioEncoderSettingsInterop.SetChannelCount(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns the name of the encoding codec.
        /// </summary>
        /// <value>The codec.</value>
        public string Codec
        {
            get
            {
                return Utilities.ContainerToString(QAudioEncoderSettingsInterop.Codec(Handle));
            }
            set
            {
                // The string goes to the native side unchanged, with no check for null or empty
                // values.
                QAudioEncoderSettingsInterop.SetCodec(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns the encoding mode.
        /// </summary>
        /// <value>The encoding mode.</value>
        public QMultimedia.EncodingMode EncodingMode
        {
            get
            {
                // The integer cast relies on QMultimedia.EncodingMode matching the native
                // numbering.
                return (QMultimedia.EncodingMode)QAudioEncoderSettingsInterop.EncodingMode(Handle);
            }
            set
            {
                QAudioEncoderSettingsInterop.SetEncodingMode(Handle, (int)value);
            }
        }
        
        /// <summary>
        /// Returns the encoding quality.
        /// 
        /// High quality compression requires more processor bandwidth or power.
        /// Low quality compression faster and generally consumes less power.  
        /// </summary>
        /// <value>The quality.</value>
        public QMultimedia.EncodingQuality Quality
        {
            get
            {
                return (QMultimedia.EncodingQuality)QAudioEncoderSettingsInterop.Quality(Handle);
            }
            set
            {
                QAudioEncoderSettingsInterop.SetQuality(Handle, (int)value);
            }
        }
        
        /// <summary>
        /// Returns the capture sample rate in Hz.
        /// </summary>
        /// <value>The sample rate.</value>
        public int SampleRate
        {
            get
            {
                return QAudioEncoderSettingsInterop.SampleRate(Handle);
            }
            set
            {
                QAudioEncoderSettingsInterop.SetSampleRate(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns audio encoding parameters.
        /// </summary>
        /// <returns>The encoding options.</returns>
        public Dictionary<string, object> EncodingOptions
        {
            get
            {
                // The map wrapper is not disposed here, so its native lifetime depends on its own
                // finalization.
                Internal.Qml.NetVariantMap map = new Internal.Qml.NetVariantMap(QAudioEncoderSettingsInterop.EncodingOptions(Handle));
                return map.ToDictionary();
            }
            set
            {
                // Replaces the whole option set with the given dictionary; value must hold types
                // NetVariantMap can convert.
                Internal.Qml.NetVariantMap map = Internal.Qml.NetVariantMap.FromDictionary(value);
                QAudioEncoderSettingsInterop.SetEncodingOptions(Handle, map.Handle);
            }
        }

        
        /// <summary>
        /// Returns an audio encoding parameter.
        /// </summary>
        /// <returns>The encoding option.</returns>
        /// <param name="option">Option.</param>
        public object EncodingOption(string option)
        {
            // Returns the option as a managed object; the result type depends on what the native
            // variant holds.
            return new Internal.Qml.NetVariant(QAudioEncoderSettingsInterop.EncodingOption(Handle, option)).AsObject();
        }

        /// <summary>
        /// Sets one option and leaves other options as they are.
        /// </summary>
        public void SetEncodingOption(string option, object value)
        {
            QAudioEncoderSettingsInterop.SetEncodingOption(Handle, option, Internal.Qml.NetVariant.From(value).Handle);
        }
    }
}
