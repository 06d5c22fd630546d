/*
 * Wraps a native sound effect whose source, category, volume, mute state and loop count are set
 * through properties before Play is called. Each accessor forwards to the interop layer with the
 * effect's container. SupportedMimeTypes is static and reads a native variant list into a string
 * array.
 */
namespace Ralnomex.Qt.Multimedia
{
    using Ralnomex;
    using Ralnomex.Qt.Core;
    using System;
    using System.Linq;

    public class QSoundEffect : QObject
    {
        /// <summary>
        /// A null parent is sent as IntPtr.Zero.
        /// </summary>
        public QSoundEffect(QObject parent = null) : base(QSoundEffectInterop.Constructor(parent?.Container ?? IntPtr.Zero), true)
        {
        }

        public void Play()
        {
            QSoundEffectInterop.Play(base.Container);
        }

        public void Stop()
        {
            QSoundEffectInterop.Stop(base.Container);
        }

        public int Loops
        {
            get
            {
                return QSoundEffectInterop.Loops(base.Container);
            }
            set
            {
                QSoundEffectInterop.SetLoops(base.Container, value);
            }
        }

        public int LoopsRemaining => QSoundEffectInterop.LoopsRemaining(base.Container);

        /// <summary>
        /// This value differs from QSound.Loop.Infinite, so the two cannot be swapped; cast it to
        /// int to assign it to Loops.
        /// </summary>
        public enum Loop
        {
            Infinite = -2
        }

        public string Category
        {
            get
            {
                return Internal.Utilities.ContainerToString(QSoundEffectInterop.Category(base.Container));
            }
            set
            {
                QSoundEffectInterop.SetCategory(base.Container, value);
            }
        }

        public bool IsLoaded => QSoundEffectInterop.IsLoaded(base.Container) == 1;

        public bool IsPlaying => QSoundEffectInterop.IsPlaying(base.Container) == 1;

        public bool IsMuted
        {
            get
            {
                return QSoundEffectInterop.IsMuted(base.Container) == 1;
            }
            set
            {
                // The byte is 1 for true and 0 for false.
                QSoundEffectInterop.SetMuted(base.Container, (byte)(value ? 1 : 0));
            }
        }

        public float Volume
        {
            get
            {
                return QSoundEffectInterop.Volume(base.Container);
            }
            set
            {
                // Volume is a float here, whereas QMediaPlayer.Volume is an int.
                QSoundEffectInterop.SetVolume(base.Container, value);
            }
        }

        public QUrl Source
        {
            get
            {
                return new QUrl(QSoundEffectInterop.Source(base.Container), true);
            }
            // A null URL is sent as IntPtr.Zero, and reading Source returns a new owning QUrl
            // wrapper each time.
            set
            {
                QSoundEffectInterop.SetSource(base.Container, value?.Container ?? IntPtr.Zero);
            }
        }

        public enum Status
        {
            Null,
            Loading,
            Ready,
            Error,
        }

        public static string[] SupportedMimeTypes()
        {
            using (var variantList = new Internal.Qml.NetVariantList(QSoundEffectInterop.SupportedMimeTypes(), true))
            {
                // Elements that are null or not strings are dropped by OfType.
                return variantList.ToObjects().OfType<string>().ToArray();
            }
        }
    }
}
