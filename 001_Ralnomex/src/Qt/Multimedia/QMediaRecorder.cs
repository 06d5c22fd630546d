/*
 * Wraps a native media recorder, and each member forwards to the interop layer with the recorder's
 * container. List-returning members all follow one pattern: the native call yields a variant list,
 * which is wrapped with ownership, converted to objects, filtered by type with OfType, and turned
 * into an array before the using block disposes the wrapper. Encoder settings, URLs and metadata
 * values come back as new owning wrappers on every read. Null arguments are mostly sent as
 * IntPtr.Zero.
 */
namespace Ralnomex.Qt.Multimedia
{
    using Ralnomex.Qt.Core;
    using System;
    using System.Drawing;
    using System.Linq;

    public class QMediaRecorder : QObject
    {
        /// <summary>
        /// Both arguments are optional, and either one, when null, becomes IntPtr.Zero in the
        /// native constructor call.
        /// </summary>
        public QMediaRecorder(QMediaObject mediaObject = null, QObject parent = null) : base(QMediaRecorderInterop.Constructor(mediaObject?.Container ?? IntPtr.Zero, parent?.Container ?? IntPtr.Zero), true)
        {
        }

        internal QMediaRecorder(IntPtr container, bool ownsContainer = true)
            : base(container, ownsContainer)
        {
        }

        /// <summary>
        /// OfType&lt;string&gt; drops any element that is null or not a string, so the array can be
        /// shorter than the native list; an empty list gives an empty array.
        /// </summary>
        public string[] AvailableMetaData()
        {
            using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.AvailableMetaData(this.Container), true))
            {
                // ToArray runs before the using block ends, so the list is fully read before its
                // wrapper is disposed.
                return variantList.ToObjects().OfType<string>().ToArray();
            }
        }

        /// <summary>
        /// Built afresh on each read, following the same list pattern as AvailableMetaData.
        /// </summary>
        public string[] SupportedAudioCodecs
        {
            get
            {
                using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedAudioCodecs(this.Container), true))
                {
                    return variantList.ToObjects().OfType<string>().ToArray();
                }
            }
        }

        public string[] SupportedContainers
        {
            get
            {
                using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedContainers(this.Container), true))
                {
                    return variantList.ToObjects().OfType<string>().ToArray();
                }
            }
        }

        public string[] SupportedVideoCodecs
        {
            get
            {
                using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedVideoCodecs(this.Container), true))
                {
                    return variantList.ToObjects().OfType<string>().ToArray();
                }
            }
        }

        public void Pause()
        {
            QMediaRecorderInterop.Pause(this.Container);
        }

        public void Record()
        {
            QMediaRecorderInterop.Record(this.Container);
        }

        public void Stop()
        {
            QMediaRecorderInterop.Stop(this.Container);
        }

        /// <summary>
        /// Native integers are cast by ordinal, so member order must match the native values; the
        /// same holds for StatusEnum and ErrorEnum.
        /// </summary>
        public enum StateEnum
        {
            StoppedState,
            RecordingState,
            PausedState,
        }

        public StateEnum State => (StateEnum)QMediaRecorderInterop.State(base.Container);

        public enum StatusEnum
        {
            UnavailableStatus,
            UnloadedStatus,
            LoadingStatus,
            LoadedStatus,
            StartingStatus,
            RecordingStatus,
            PausedStatus,
            FinalizingStatus,
        }

        public StatusEnum Status => (StatusEnum)QMediaRecorderInterop.Status(base.Container);

        public bool IsMuted
        {
            get
            {
                return QMediaRecorderInterop.IsMuted(base.Container) == 1;
            }
            set
            {
                // The byte is 1 for true and 0 for false, and the getter treats only 1 as true.
                QMediaRecorderInterop.SetMuted(base.Container, (byte)(value ? 1 : 0));
            }
        }

        public float Volume
        {
            get
            {
                return QMediaRecorderInterop.Volume(base.Container);
            }
            set
            {
                QMediaRecorderInterop.SetVolume(base.Container, value);
            }
        }

        public long Duration => QMediaRecorderInterop.Duration(base.Container);

        public bool IsMetaDataAvailable => QMediaRecorderInterop.IsMetaDataAvailable(base.Container) == 1;

        public bool IsMetaDataWritable => QMediaRecorderInterop.IsMetaDataWritable(base.Container) == 1;

        /// <summary>
        /// Read-only, unlike OutputLocation, which can also be set.
        /// </summary>
        public QUrl ActualLocation => new QUrl(QMediaRecorderInterop.ActualLocation(base.Container), true);

        public QUrl OutputLocation
        {
            get
            {
                return new QUrl(QMediaRecorderInterop.OutputLocation(base.Container), true);
            }
            set
            {
                // A null URL is sent as IntPtr.Zero.
                QMediaRecorderInterop.SetOutputLocation(base.Container, value?.Container ?? IntPtr.Zero);
            }
        }

        /// <summary>
        /// Unlike the other getters, this one wraps the pointer without ownership and returns null
        /// when the native pointer is zero.
        /// </summary>
        public QMediaObject MediaObject
        {
            get
            {
                var ptr = QMediaRecorderInterop.MediaObject(base.Container);
                return ptr != IntPtr.Zero ? new QMediaObject(ptr, false) : null;
            }
        }

        public string AudioCodecDescription(string codec)
        {
            return Internal.Utilities.ContainerToString(QMediaRecorderInterop.AudioCodecDescription(base.Container, codec));
        }

        public string VideoCodecDescription(string codec)
        {
            return Internal.Utilities.ContainerToString(QMediaRecorderInterop.VideoCodecDescription(base.Container, codec));
        }

        public string ContainerDescription(string format)
        {
            return Internal.Utilities.ContainerToString(QMediaRecorderInterop.ContainerDescription(base.Container, format));
        }

        public QAudioEncoderSettings AudioSettings
        {
            get
            {
                return new QAudioEncoderSettings(QMediaRecorderInterop.AudioSettings(base.Container), true);
            }
            set
            {
                // Null settings are sent as IntPtr.Zero rather than throwing; the VideoSettings
                // setter does the same.
                QMediaRecorderInterop.SetAudioSettings(base.Container, value?.Container ?? IntPtr.Zero);
            }
        }

        public QVideoEncoderSettings VideoSettings
        {
            get
            {
                return new QVideoEncoderSettings(QMediaRecorderInterop.VideoSettings(base.Container), true);
            }
            set
            {
                QMediaRecorderInterop.SetVideoSettings(base.Container, value?.Container ?? IntPtr.Zero);
            }
        }

        /// <summary>
        /// The signature requires only the audio settings. Null settings objects are sent as
        /// IntPtr.Zero, and a null container string is passed on as null.
        /// </summary>
        public void SetEncodingSettings(QAudioEncoderSettings audio, QVideoEncoderSettings video = null, string container = null)
        {
            QMediaRecorderInterop.SetEncodingSettings(base.Container, audio?.Container ?? IntPtr.Zero, video?.Container ?? IntPtr.Zero, container);
        }

        public string ContainerFormat
        {
            get
            {
                return Internal.Utilities.ContainerToString(QMediaRecorderInterop.ContainerFormat(base.Container));
            }
            set
            {
                QMediaRecorderInterop.SetContainerFormat(base.Container, value);
            }
        }

        /// <summary>
        /// Wraps the native variant with ownership and converts it to a managed object with
        /// AsObject.
        /// </summary>
        public object MetaData(string key)
        {
            return new Internal.Qml.NetVariant(QMediaRecorderInterop.MetaData(base.Container, key), true).AsObject();
        }

        /// <summary>
        /// Cast straight from the native integer, with no range check.
        /// </summary>
        public QMultimedia.AvailabilityStatus Availability => (QMultimedia.AvailabilityStatus)QMediaRecorderInterop.Availability(base.Container);

        public enum ErrorEnum
        {
            NoError,
            ResourceError,
            FormatError,
            OutOfSpaceError,
        }

        public ErrorEnum Error => (ErrorEnum)QMediaRecorderInterop.Error(base.Container);

        public string ErrorString => Internal.Utilities.ContainerToString(QMediaRecorderInterop.ErrorString(base.Container));

        /// <summary>
        /// A null value is sent as IntPtr.Zero instead of being wrapped in a NetVariant.
        /// </summary>
        public void SetMetaData(string key, object value)
        {
            QMediaRecorderInterop.SetMetaData(base.Container, key, value != null ? Internal.Qml.NetVariant.From(value).Container : IntPtr.Zero);
        }

        /// <summary>
        /// The native call fills continuous; null settings are sent as IntPtr.Zero, and
        /// OfType&lt;int&gt; keeps only elements that are boxed ints.
        /// </summary>
        public int[] SupportedAudioSampleRates(QAudioEncoderSettings settings, out bool continuous)
        {
            using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedAudioSampleRates(base.Container, settings != null ? settings.Container : IntPtr.Zero, out continuous), true))
            {
                return variantList.ToObjects().OfType<int>().ToArray();
            }
        }

        /// <summary>
        /// Same pattern with float elements; a variant holding another numeric type, such as
        /// double, is dropped by OfType&lt;float&gt; rather than converted.
        /// </summary>
        public float[] SupportedFrameRates(QVideoEncoderSettings settings, out bool continuous)
        {
            using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedFrameRates(base.Container, settings != null ? settings.Container : IntPtr.Zero, out continuous), true))
            {
                return variantList.ToObjects().OfType<float>().ToArray();
            }
        }

        /// <summary>
        /// Only elements that unbox as System.Drawing.Size are kept.
        /// </summary>
        public Size[] SupportedResolutions(QVideoEncoderSettings settings, out bool continuous)
        {
            using (var variantList = new Internal.Qml.NetVariantList(QMediaRecorderInterop.SupportedResolutions(base.Container, settings != null ? settings.Container : IntPtr.Zero, out continuous), true))
            {
                return variantList.ToObjects().OfType<Size>().ToArray();
            }
        }
    }
}
