/*
 * Wraps a native media recorder owned by this object. Control calls and scalar properties forward
 * directly to the interop with the handle. List queries come back as NetVariantList containers,
 * which are converted to typed arrays and then disposed. URLs, encoder settings and metadata are
 * wrapped in new owning objects on every read. Optional wrapper arguments that are null are sent
 * as IntPtr.Zero, so the native side receives a null pointer and no exception is raised here.
 */
using System;
using System.Linq;
using System.Drawing;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;


namespace Ralnomex.Qt.Multimedia
{
    public unsafe class QMediaRecorder : QObject
    {
        /// <summary>
        /// With both arguments null, the native recorder is created with zero pointers for the
        /// media object and the parent.
        /// </summary>
        public QMediaRecorder(QMediaObject mediaObject=null, QObject parent=null)
            : base(QMediaRecorderInterop.Create(mediaObject!=null ? mediaObject.Handle : IntPtr.Zero, parent!=null ? parent.Handle : IntPtr.Zero), true)
        {
        }

        internal QMediaRecorder(IntPtr handle, bool ownsHandle=true)
            : base(handle, ownsHandle)
        {
        }

        /// <summary>
        /// The list is converted to objects and filtered with OfType&lt;string&gt;, so an entry
        /// that is not a string is dropped without an exception. The using block destroys the
        /// native list once the array is built; the three supported-list queries below follow the
        /// same pattern.
        /// </summary>
        public string[] AvailableMetaData()
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.AvailableMetaData(Handle), true))
            {
                return container.ToObjects().OfType<string>().ToArray();
            }
        }
        public string[] SupportedAudioCodecs()
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedAudioCodecs(Handle), true))
            {
                return container.ToObjects().OfType<string>().ToArray();
            }
        }
        public string[] SupportedContainers()
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedContainers(Handle), true))
            {
                return container.ToObjects().OfType<string>().ToArray();
            }
        }
        public string[] SupportedVideoCodecs()
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedVideoCodecs(Handle), true))
            {
                return container.ToObjects().OfType<string>().ToArray();
            }
        }

        /// <summary>
        /// Pause, Record and Stop return nothing; read State, Status or Error to see the outcome.
        /// </summary>
        public void Pause()
        {
            QMediaRecorderInterop.Pause(Handle);
        }

        public void Record()
        {
            QMediaRecorderInterop.Record(Handle);
        }

        public void Stop()
        {
            QMediaRecorderInterop.Stop(Handle);
        }

        /// <summary>
        /// The native int is cast directly, so a value outside StateEnum comes back as an unnamed
        /// enum value; Status, Error and Availability are cast the same way.
        /// </summary>
        public StateEnum State
        {
            get { return (StateEnum)QMediaRecorderInterop.State(Handle); }
        }

        public StatusEnum Status
        {
            get { return (StatusEnum)QMediaRecorderInterop.Status(Handle); }
        }

        public bool IsMuted
        {
            get { return QMediaRecorderInterop.IsMuted(Handle); }
            set { QMediaRecorderInterop.SetMuted(Handle, value); }
        }

        public float Volume
        {
            get { return QMediaRecorderInterop.Volume(Handle); }
            set { QMediaRecorderInterop.SetVolume(Handle, value); }
        }

        public long Duration
        {
            get { return QMediaRecorderInterop.Duration(Handle); }
        }

        public bool IsMetaDataAvailable
        {
            get { return QMediaRecorderInterop.IsMetaDataAvailable(Handle); }
        }

        public bool IsMetaDataWritable
        {
            get { return QMediaRecorderInterop.IsMetaDataWritable(Handle); }
        }

        /// <summary>
        /// Each read returns a new owning QUrl, which the caller is responsible for disposing.
        /// </summary>
        public QUrl ActualLocation
        {
            get { return new QUrl(QMediaRecorderInterop.ActualLocation(Handle), true); }
        }

        public QUrl OutputLocation
        {
            get { return new QUrl(QMediaRecorderInterop.OutputLocation(Handle), true); }
            // Assigning null sends IntPtr.Zero.
            set { QMediaRecorderInterop.SetOutputLocation(Handle, value!=null ? value.Handle : IntPtr.Zero); }
        }

        public QMediaObject MediaObject
        {
            get
            {
                var p = QMediaRecorderInterop.MediaObject(Handle);
                if (p == IntPtr.Zero) return null;
                // Each read creates a new non-owning wrapper, so two reads give two distinct objects.
                return new QMediaObject(p, false);
            }
        }

        public string AudioCodecDescription(string codec)
        {
            return Utilities.ContainerToString(QMediaRecorderInterop.AudioCodecDescription(Handle, codec));
        }
        public string VideoCodecDescription(string codec)
        {
            return Utilities.ContainerToString(QMediaRecorderInterop.VideoCodecDescription(Handle, codec));
        }
        public string ContainerDescription(string format)
        {
            return Utilities.ContainerToString(QMediaRecorderInterop.ContainerDescription(Handle, format));
        }

        /// <summary>
        /// Each read returns a new owning settings wrapper; apply settings through this setter or
        /// through SetEncodingSettings.
        /// </summary>
        public QAudioEncoderSettings AudioSettings
        {
            get { return new QAudioEncoderSettings(QMediaRecorderInterop.AudioSettings(Handle), true); }
            set { QMediaRecorderInterop.SetAudioSettings(Handle, value != null ? value.Handle : IntPtr.Zero); }
        }

        public QVideoEncoderSettings VideoSettings
        {
            get { return new QVideoEncoderSettings(QMediaRecorderInterop.VideoSettings(Handle), true); }
            set { QMediaRecorderInterop.SetVideoSettings(Handle, value != null ? value.Handle : IntPtr.Zero); }
        }

        public void SetEncodingSettings(QAudioEncoderSettings audio, QVideoEncoderSettings video = null, string container = null)
        {
            // Audio, video and container are sent in one call. A null audio or video argument
            // becomes IntPtr.Zero, and a null container string is passed through as null.
            QMediaRecorderInterop.SetEncodingSettings(Handle, 
                audio!=null ? audio.Handle : IntPtr.Zero,
                video!=null ? video.Handle : IntPtr.Zero,
                container);
        }

        public string ContainerFormat
        {
            get { return Utilities.ContainerToString(QMediaRecorderInterop.ContainerFormat(Handle)); }
            set { QMediaRecorderInterop.SetContainerFormat(Handle, value); }
        }

        public object MetaData(string key)
        {
            // The native variant is wrapped as owning and unwrapped to a plain object with
            // AsObject.
            return new NetVariant(QMediaRecorderInterop.MetaData(Handle, key), true).AsObject();
        }

        public QMultimedia.AvailabilityStatus Availability
        {
            get { return (QMultimedia.AvailabilityStatus)QMediaRecorderInterop.Availability(Handle); }
        }

        public ErrorEnum Error
        {
            get { return (ErrorEnum)QMediaRecorderInterop.Error(Handle); }
        }

        public string ErrorString
        {
            get { return Utilities.ContainerToString(QMediaRecorderInterop.ErrorString(Handle)); }
        }

        public void SetMetaData(string key, object value)
        {
            // NetVariant.From converts a non-null value to a native variant, and its handle is
            // passed.
            QMediaRecorderInterop.SetMetaData(Handle, key, 
                value!=null ? NetVariant.From(value).Handle : IntPtr.Zero);
        }

        /// <summary>
        /// The interop writes continuous directly into the caller's out parameter. The returned
        /// list is filtered with OfType&lt;int&gt;, so only entries that unwrap as boxed ints reach
        /// the result.
        /// </summary>
        public int[] SupportedAudioSampleRates(QAudioEncoderSettings settings, out bool continuous)
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedAudioSampleRates(Handle, 
                settings!=null ? settings.Handle : IntPtr.Zero, out continuous), true))
            {
                return container.ToObjects().OfType<int>().ToArray();
            }
        }

        public float[] SupportedFrameRates(QVideoEncoderSettings settings, out bool continuous)
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedFrameRates(Handle, 
                settings!=null ? settings.Handle : IntPtr.Zero, out continuous), true))
            {
                // Only entries that unwrap as boxed floats are kept; a boxed double does not pass
                // OfType<float>.
                return container.ToObjects().OfType<float>().ToArray();
            }
        }

        public Size[] SupportedResolutions(QVideoEncoderSettings settings, out bool continuous)
        {
            using (var container = new NetVariantList(QMediaRecorderInterop.SupportedResolutions(Handle, 
                settings!=null ? settings.Handle : IntPtr.Zero, out continuous), true))
            {
                // Only entries that unwrap as System.Drawing.Size are kept.
                var objects = container.ToObjects().OfType<Size>().ToArray();
                return objects;
            }
        }

        /// <summary>
        /// The explicit values are what the Error, State and Status casts map the interop's ints
        /// onto.
        /// </summary>
        public enum ErrorEnum {
            NoError = 0,
            ResourceError = 1,
            FormatError = 2,
            OutOfSpaceError = 3,
        }
        public enum StateEnum {
            StoppedState = 0,
            RecordingState = 1,
            PausedState = 2,
        }
        public enum StatusEnum {
            UnavailableStatus = 0,
            UnloadedStatus = 1,
            LoadingStatus = 2,
            LoadedStatus = 3,
            StartingStatus = 4,
            RecordingStatus = 5,
            PausedStatus = 6,
            FinalizingStatus = 7,
        }
    }
}
