using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Managed wrapper over a native audio device description; the owned handle is freed through
    /// DisposeUnmanaged.
    /// </summary>
    public class QAudioDeviceInfo : BaseDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioDeviceInfo"/> class.
        /// </summary>
        public QAudioDeviceInfo()
            : base(QAudioDeviceInfoInterop.Create())
        {
        }

        /// <summary>
        /// Used for handles returned by native calls; ownership defaults to true, so this wrapper
        /// destroys the handle on dispose.
        /// </summary>
        internal QAudioDeviceInfo(System.IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
            QAudioDeviceInfoInterop.Destroy(ptr);
        }

        
        /// <summary>
        /// Gets the available devices.
        /// </summary>
        /// <returns>The available devices.</returns>
        public static QAudioDeviceInfo[] AvailableDevices(QAudio.Mode mode)
        {
            // Mode is passed as its integer value, so enum values must match the native ones;
            // entries of other types are filtered out.
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.AvailableDevices((int)mode)))
                return list.ToObjects().OfType<QAudioDeviceInfo>().ToArray();
        }
    
        /// <summary>
        /// Gets the default input device.
        /// </summary>
        /// <value>The default input device.</value>
        public static QAudioDeviceInfo DefaultInputDevice
        {
            get
            {
                // Each read creates a new owning wrapper, so callers must dispose every instance
                // they get from here.
                return new QAudioDeviceInfo(QAudioDeviceInfoInterop.DefaultInputDevice());
            }
        }
        
        /// <summary>
        /// Returns the default audio output device for this system.
        /// </summary>
        /// <value>The default output device.</value>
        public static QAudioDeviceInfo DefaultOutputDevice
        {
            get
            {
                return new QAudioDeviceInfo(QAudioDeviceInfoInterop.DefaultOutputDevice());
            }
        }
        
        /// <summary>
        /// Returns the device name.
        /// </summary>
        /// <value>The name of the device.</value>
        public string DeviceName
        {
            get
            {
                return Utilities.ContainerToString(QAudioDeviceInfoInterop.DeviceName(Handle));
            }
        }
        
        /// <summary>
        /// Returns true if the this device supports settings. 
        /// </summary>
        /// <returns>true.</returns>
        /// <c>false.</c>
        /// <param name="settings">Settings.</param>
        public bool IsFormatSupported(QAudioFormat settings)
        {
            // settings must not be null; its Handle is read before the native call.
            return QAudioDeviceInfoInterop.IsFormatSupported(Handle, settings.Handle);
        }
        
        /// <summary>
        /// Returns true if there is no audio device for this system.
        /// </summary>
        /// <value><c>true</c> if this instance is null; otherwise, <c>false</c>.</value>
        public bool IsNull
        {
            get
            {
                return QAudioDeviceInfoInterop.IsNull(Handle);
            }
        }
        
        /// <summary>
        /// Returns a nearest match supported format. 
        /// </summary>
        /// <remarks>
        /// If a codec is found that meets specified QAudioFormat values it is returned,
        /// otherwise a nearest match is returned based on scoring that
        /// considers sampleRate, channels, sampleSize, byteOrder & sampleType parameters
        /// with a priority of channels, sampleRate, & sampleSize.
        /// 
        /// If the target is null an empty QAudioFormat is returned.
        /// </remarks>
        /// <returns>The nearest format.</returns>
        public QAudioFormat NearestFormat(QAudioFormat settings)
        {
            // Returns a new owned object; the caller disposes it separately from settings.
            return new QAudioFormat(QAudioDeviceInfoInterop.NearestFormat(Handle, settings.Handle));
        }
        
        /// <summary>
        /// Returns best match for preferred format. 
        /// </summary>
        /// <remarks>
        /// This will include system speaker configuration. (2 channel on mobile devices).
        /// </remarks>
        /// <returns>The preferred format.</returns>
        public QAudioFormat PreferredFormat()
        {
            // The result is a fresh owned QAudioFormat that the caller must dispose.
            return new QAudioFormat(QAudioDeviceInfoInterop.PreferredFormat(Handle));
        }

        /// <summary>
        /// Gets the supported byte orders.
        /// </summary>
        /// <returns>The supported byte orders.</returns>
        public QAudioFormat.Endian[] SupportedByteOrders()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedByteOrders(Handle)))
                return list.ToObjects().OfType<int>().Select(v => (QAudioFormat.Endian)v).ToArray();
        }
        
        /// <summary>
        /// Gets the supported channel counts.
        /// </summary>
        /// <returns>The supported channel counts.</returns>
        public int[] SupportedChannelCounts()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedChannelCounts(Handle)))
                return list.ToObjects().OfType<int>().ToArray();
        }
        
        /// <summary>
        /// Gets the supported codecs.
        /// </summary>
        /// <returns>The supported codecs.</returns>
        public string[] SupportedCodecs()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedCodecs(Handle)))
                return list.ToObjects().OfType<string>().ToArray();
        }
        
        /// <summary>
        /// Gets the supported sample rates.
        /// </summary>
        /// <returns>The supported sample rates.</returns>
        public int[] SupportedSampleRates()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleRates(Handle)))
                return list.ToObjects().OfType<int>().ToArray();
        }
                
        /// <summary>
        /// Gets the supported sample sizes.
        /// </summary>
        /// <returns>The supported sample sizes.</returns>
        public int[] SupportedSampleSizes()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleSizes(Handle)))
                return list.ToObjects().OfType<int>().ToArray();
        }

        /// <summary>
        /// Gets the supported sample types.
        /// </summary>
        /// <returns>The supported sample types.</returns>
        public QAudioFormat.SampleTypes[] SupportedSampleTypes()
        {
            using (var list = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleTypes(Handle)))
                return list.ToObjects().OfType<int>().Select(v => (QAudioFormat.SampleTypes)v).ToArray();
        }
    }
}
