/*
 * Wraps a native media player. Every property and method forwards to the interop layer with the
 * player's container, converting enums to and from ints and booleans to and from 1/0 bytes. Media
 * can be set alone through the Media property, or together with a QIODevice stream through
 * SetMedia; both use the same native call. CurrentMedia and Media return new owning QMediaContent
 * wrappers on every read.
 */
namespace Ralnomex.Qt.Multimedia
{
    using Ralnomex.Qt.Core;
    using System;

    public class QMediaPlayer : QObject
    {
        /// <summary>
        /// Combine values with |; the constructor's default of 0 means no flags.
        /// </summary>
        [Flags]
        public enum Flags
        {
            LowLatency = 0x01,
            StreamPlayback = 0x02,
            VideoSurface = 0x04,
        }

        public QMediaPlayer(QObject parent = null, Flags flags = 0)
            : base(QMediaPlayerInterop.Constructor(parent?.Container ?? IntPtr.Zero, (int)flags), true)
        {
        }

        internal QMediaPlayer(IntPtr container, bool ownsContainer = true)
            : base(container, ownsContainer)
        {
        }

        public bool IsAudioAvailable => QMediaPlayerInterop.IsAudioAvailable(base.Container) == 1;

        public QAudio.Role AudioRole
        {
            get
            {
                return (QAudio.Role)QMediaPlayerInterop.AudioRole(base.Container);
            }
            set
            {
                QMediaPlayerInterop.SetAudioRole(base.Container, (int)value);
            }
        }

        public int BufferStatus => QMediaPlayerInterop.BufferStatus(base.Container);

        public QMediaContent CurrentMedia => new QMediaContent(QMediaPlayerInterop.CurrentMedia(base.Container), true);

        public long Duration => QMediaPlayerInterop.Duration(base.Container);

        public string ErrorString => Internal.Utilities.ContainerToString(QMediaPlayerInterop.ErrorString(base.Container));

        public QMediaContent Media
        {
            get
            {
                return new QMediaContent(QMediaPlayerInterop.Media(base.Container), true);
            }
            set
            {
                // Passes IntPtr.Zero for the stream, so this behaves like SetMedia(value, null); a
                // null value also sends IntPtr.Zero for the media.
                QMediaPlayerInterop.SetMedia(base.Container, value?.Container ?? IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Either argument may be null, and each null is sent as IntPtr.Zero.
        /// </summary>
        public void SetMedia(QMediaContent media, QIODevice stream)
        {
            QMediaPlayerInterop.SetMedia(base.Container, media?.Container ?? IntPtr.Zero, stream?.Container ?? IntPtr.Zero);
        }

        /// <summary>
        /// Native integers are cast straight to these members by ordinal, so their order must not
        /// change. A value outside the range casts without error to an unnamed member.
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
            InvalidMedia,
        }

        public MediaStatusEnum MediaStatus => (MediaStatusEnum)QMediaPlayerInterop.MediaStatus(base.Container);

        public bool IsMuted
        {
            get
            {
                // Only exactly 1 reads as true.
                return QMediaPlayerInterop.IsMuted(base.Container) == 1;
            }
            set
            {
                QMediaPlayerInterop.SetMuted(base.Container, (byte)(value ? 1 : 0));
            }
        }

        public float PlaybackRate
        {
            get
            {
                return QMediaPlayerInterop.PlaybackRate(base.Container);
            }
            set
            {
                QMediaPlayerInterop.SetPlaybackRate(base.Container, value);
            }
        }

        public long Position
        {
            get
            {
                return QMediaPlayerInterop.Position(base.Container);
            }
            set
            {
                QMediaPlayerInterop.SetPosition(base.Container, value);
            }
        }

        public bool IsSeekable => QMediaPlayerInterop.IsSeekable(base.Container) == 1;

        /// <summary>
        /// The same ordinal casting as for MediaStatusEnum applies to State.
        /// </summary>
        public enum StateEnum
        {
            StoppedState,
            PlayingState,
            PausedState,
        }

        public StateEnum State => (StateEnum)QMediaPlayerInterop.State(base.Container);

        public bool IsVideoAvailable => QMediaPlayerInterop.IsVideoAvailable(base.Container) == 1;

        public int Volume
        {
            get
            {
                return QMediaPlayerInterop.Volume(base.Container);
            }
            set
            {
                QMediaPlayerInterop.SetVolume(base.Container, value);
            }
        }

        public void Pause()
        {
            QMediaPlayerInterop.Pause(base.Container);
        }

        public void Play()
        {
            QMediaPlayerInterop.Play(base.Container);
        }

        public void Stop()
        {
            QMediaPlayerInterop.Stop(base.Container);
        }

        /// <summary>
        /// The same ordinal casting applies here as well; NoError is 0.
        /// </summary>
        public enum ErrorEnum
        {
            NoError,
            ResourceError,
            FormatError,
            NetworkError,
            AccessDeniedError,
            ServiceMissingError,
        }

        public ErrorEnum Error => (ErrorEnum)QMediaPlayerInterop.Error(base.Container);
    }
}
