/*
 * Wraps a native audio device description held in Container, forwarding each query to
 * QAudioDeviceInfoInterop and converting the reply into managed values. List-valued queries come
 * back as a native variant list, which is wrapped, turned into objects, filtered by type and
 * copied into an array before the list is disposed. Format queries return new QAudioFormat
 * wrappers created with ownsContainer set to true, and the static members build device wrappers
 * the same way.
 */
using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Multimedia
{
    public class QAudioDeviceInfo : NetQTObject
    {
        #region Constructors

        public QAudioDeviceInfo()
            : base(QAudioDeviceInfoInterop.Constructor(), true)
        {
        }

        internal QAudioDeviceInfo(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        #endregion
        protected override void DisposeUnmanaged(nint ptr)
            => QAudioDeviceInfoInterop.Destructor(ptr);

        /// <summary>
        /// Mode is sent as its integer value. OfType keeps only entries that came back as
        /// QAudioDeviceInfo, so any other entry is dropped rather than raising an exception. An
        /// empty native list gives an empty array.
        /// </summary>
        public static QAudioDeviceInfo[] AvailableDevices(QAudio.Mode mode)
        {
            using (var results = new NetVariantList(QAudioDeviceInfoInterop.AvailableDevices((int)mode), true))
            {
                return results.ToObjects().OfType<QAudioDeviceInfo>().ToArray();
            }
        }

        /// <summary>
        /// A new wrapper is built on every read, so two reads give two separate objects.
        /// </summary>
        public static QAudioDeviceInfo DefaultInputDevice =>
            new QAudioDeviceInfo(QAudioDeviceInfoInterop.DefaultInputDevice(), true);

        public static QAudioDeviceInfo DefaultOutputDevice =>
            new QAudioDeviceInfo(QAudioDeviceInfoInterop.DefaultOutputDevice(), true);

        public string DeviceName => Utilities.ContainerToString(QAudioDeviceInfoInterop.DeviceName(Container));

        /// <summary>
        /// settings must not be null, because its Container is read directly. The native int result
        /// counts as true only when it equals 1.
        /// </summary>
        public bool IsFormatSupported(QAudioFormat settings)
            => QAudioDeviceInfoInterop.IsFormatSupported(Container, settings.Container) == 1;

        public bool IsNull => QAudioDeviceInfoInterop.IsNull(Container) == 1;

        public QAudioFormat NearestFormat(QAudioFormat settings)
            => new QAudioFormat(QAudioDeviceInfoInterop.NearestFormat(Container, settings.Container), true);

        public QAudioFormat PreferredFormat()
            => new QAudioFormat(QAudioDeviceInfoInterop.PreferredFormat(Container), true);

        /// <summary>
        /// Native values are read as ints and cast to Endian, so 0 maps to BigEndian and 1 to
        /// LittleEndian. Values outside that range still cast, giving unnamed enum values.
        /// </summary>
        public QAudioFormat.Endian[] SupportedByteOrders
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedByteOrders(Container), true))
                {
                    return results.ToObjects().OfType<int>().Select(v => (QAudioFormat.Endian)v).ToArray();
                }
            }
        }

        public int[] SupportedChannelCounts
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedChannelCounts(Container), true))
                {
                    return results.ToObjects().OfType<int>().ToArray();
                }
            }
        }


        public string[] SupportedCodecs
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedCodecs(Container), true))
                {
                    return results.ToObjects().OfType<string>().ToArray();
                }
            }
        }

        public int[] SupportedSampleRates
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleRates(Container), true))
                {
                    return results.ToObjects().OfType<int>().ToArray();
                }
            }
        }

        public int[] SupportedSampleSizes
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleSizes(Container), true))
                {
                    return results.ToObjects().OfType<int>().ToArray();
                }
            }
        }

        /// <summary>
        /// The same int-to-enum cast applies: 0 is Unknown, 1 SignedInt, 2 UnSignedInt and 3 Float.
        /// </summary>
        public QAudioFormat.SampleTypes[] SupportedSampleTypes
        {
            get
            {
                using (var results = new NetVariantList(QAudioDeviceInfoInterop.SupportedSampleTypes(Container), true))
                {
                    return results.ToObjects().OfType<int>().Select(v => (QAudioFormat.SampleTypes)v).ToArray();
                }
            }
        }
    }
}
