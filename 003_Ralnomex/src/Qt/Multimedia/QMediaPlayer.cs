using Ralnomex.Internal;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Managed wrapper over the native media player; all state lives in the native object.
    /// </summary>
    public class QMediaPlayer : QObject
    {
        /// <summary>
        /// Members rely on implicit numbering from 0, which must match the native values because
        /// casts are unchecked.
        /// </summary>
        public enum MediaStatusEnum
        {
            UnknownMediaStatus,
            NoMedia,
            LoadingMedia,
            LoadedMedia,
            StalledMedia,
            BufferingMedia,
            BufferedMedia,
            EndOfMedia,
            InvalidMedia
        };
        
        public enum StateEnum
        {
            StoppedState,
            PlayingState,
            PausedState
        };

        public enum ErrorEnum
        {
            NoError,
            ResourceError,
            FormatError,
            NetworkError,
            AccessDeniedError,
            ServiceMissingError
        };

        /// <summary>
        /// Flags combine; for example LowLatency | StreamPlayback passes 0x03 to the native
        /// constructor.
        /// </summary>
        [System.Flags]
        public enum Flags
        {
            LowLatency = 0x01,
            StreamPlayback = 0x02,
            VideoSurface = 0x04
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QMediaPlayer"/> class.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="flags">Flags.</param>
        public QMediaPlayer(QObject parent = null, Flags flags = 0)
            : base(QMediaPlayerInterop.Create(parent != null ? parent.Handle : System.IntPtr.Zero, (int)flags))
        {
        }

        internal QMediaPlayer(System.IntPtr handle, bool ownsHandle = true)
            : base(handle, ownsHandle)
        {
        }
        
        /// <summary>
        /// Returns true if the media contains an audio stream.
        /// </summary>
        /// <value><c>true</c> if this instance is audio available; otherwise, <c>false</c>.</value>
        public bool IsAudioAvailable
        {
            get
            {
                return QMediaPlayerInterop.IsAudioAvailable(Handle);
            }
        }

        /// <summary>
        /// Gets or sets the audio role of the media being played.
        /// </summary>
        /// <value>The audio role.</value>
        public QAudio.Role AudioRole
        {
            get
            {
                return (QAudio.Role) QMediaPlayerInterop.AudioRole(Handle);
            }
            set
            {
                QMediaPlayerInterop.SetAudioRole(Handle, (int)value);
            }
        }

        /// <summary>
        /// Returns the fill status for the local buffer.
        /// </summary>
        /// <value>The buffer status.</value>
        public int BufferStatus
        {
            get
            {
                return QMediaPlayerInterop.BufferStatus(Handle);
            }
        }
 
        /// <summary>
        /// Returns a QMediaContent object referring to the current media resource, if available.
        /// </summary>
        /// <value>The current media.</value>
        public QMediaContent CurrentMedia
        {
            get
            {
                // Returns a new owned wrapper on every read, so callers must dispose each one.
                return new QMediaContent(QMediaPlayerInterop.CurrentMedia(Handle));
            }
        }
        
        /// <summary>
        /// Returns the duration of the current media in milliseconds, or 0 if the duration is not known.
        /// </summary>
        /// <value>The duration.</value>
        public long Duration
        {
            get
            {
                return QMediaPlayerInterop.Duration(Handle);
            }
        }

        /// <summary>
        /// Returns a description of the last error condition.
        /// </summary>
        /// <value>The error string.</value>
        public string ErrorString
        {
            get
            {
                return Utilities.ContainerToString(QMediaPlayerInterop.ErrorString(Handle));
            }
        }

        /// <summary>
        /// Returns a QMediaContent object referring to the current media resource, if available. 
        /// </summary>
        /// <value>The media.</value>
        public QMediaContent Media
        {
            get
            {
                return new QMediaContent(QMediaPlayerInterop.Media(Handle));
            }
            set
            {
                // Setting null passes a zero handle, which clears the media; no stream is ever
                // passed from this setter.
                QMediaPlayerInterop.SetMedia(Handle, value != null ? value.Handle : System.IntPtr.Zero, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sets the current media source and device to provide stream data to media with content to stream.
        /// </summary>
        /// <param name="media">Media.</param>
        /// <param name="stream">Stream.</param>
        public void SetMedia(QMediaContent media, QIODevice stream)
        {
            // Either argument can be null and is then sent as a zero handle.
            QMediaPlayerInterop.SetMedia(Handle, media != null ? media.Handle : System.IntPtr.Zero, stream != null ? stream.Handle : System.IntPtr.Zero);
        }

        /// <summary>
        /// Returns the status of the media file, if any, being played.
        /// </summary>
        /// <value>The status of the media.</value>
        public MediaStatusEnum MediaStatus
        {
            get
            {
                return (MediaStatusEnum) QMediaPlayerInterop.MediaStatus(Handle);
            }
        }
        
        /// <summary>
        /// Returns true if the media is muted; otherwise returns false.
        /// </summary>
        /// <value><c>true</c> if this instance is muted; otherwise, <c>false</c>.</value>
        public bool IsMuted
        {
            get
            {
                return QMediaPlayerInterop.IsMuted(Handle);
            }
            set
            {
                QMediaPlayerInterop.SetMuted(Handle, value);
            }
        }

        /// <summary>
        /// Gets or sets the playback rate.
        /// </summary>
        /// <value>The playback rate.</value>
        public float PlaybackRate
        {
            get
            {
                return QMediaPlayerInterop.PlaybackRate(Handle);
            }
            set
            {
                QMediaPlayerInterop.SetPlaybackRate(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns the current position of the media in milliseconds, or 0 if the position is not known.
        /// </summary>
        /// <value>The position.</value>
        public long Position
        {
            get
            {
                return QMediaPlayerInterop.Position(Handle);
            }
            set
            {
                // Position is in milliseconds, the same unit as Duration.
                QMediaPlayerInterop.SetPosition(Handle, value);
            }
        }

        /// <summary>
        /// Returns true if seeking is possible in the current media, and false if not.
        /// </summary>
        /// <value><c>true</c> if this instance is seekable; otherwise, <c>false</c>.</value>
        public bool IsSeekable
        {
            get
            {
                return QMediaPlayerInterop.IsSeekable(Handle);
            }
        }
        
        /// <summary>
        /// Returns the state of the media player.
        /// </summary>
        /// <value>The state.</value>
        public StateEnum State
        {
            get
            {
                return (StateEnum) QMediaPlayerInterop.State(Handle);
            }
        }

        /// <summary>
        /// Returns true if the media contains an video stream.
        /// </summary>
        /// <value><c>true</c> if this instance is video available; otherwise, <c>false</c>.</value>
        public bool IsVideoAvailable
        {
            get
            {
                return QMediaPlayerInterop.IsVideoAvailable(Handle);
            }
        }

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>The volume.</value>
        public int Volume
        {
            get
            {
                return QMediaPlayerInterop.Volume(Handle);
            }
            set
            {
                // This volume is an int, unlike the float volume of QAudioOutput; no range is
                // enforced here.
                QMediaPlayerInterop.SetVolume(Handle, value);
            }
        }
        
        /// <summary>
        /// Pauses playback of the current media.
        /// </summary>
        public void Pause()
        {
            QMediaPlayerInterop.Pause(Handle);
        }

        /// <summary>
        /// Starts playback of the current media.
        /// </summary>
        public void Play()
        {
            QMediaPlayerInterop.Play(Handle);
        }
        
        /// <summary>
        /// Stops playback of the current media.
        /// </summary>
        public void Stop()
        {
            QMediaPlayerInterop.Stop(Handle);
        }

        public ErrorEnum Error
        {
            get
            {
                // The unchecked cast relies on native error values matching ErrorEnum's implicit
                // 0-based numbering.
                return (ErrorEnum) QMediaPlayerInterop.Error(Handle);
            }
        }

    }
}
