/*
 * Wraps a native sound object created from a file name. It offers playback and looping controls on
 * each instance, plus a static Play that needs no instance.
 */
namespace Ralnomex.Qt.Multimedia
{
    using Ralnomex;
    using Ralnomex.Qt.Core;
    using System;

    public class QSound : QObject
    {
        public QSound(string fileName, QObject parent = null) : base(QSoundInterop.Constructor(fileName, parent?.Container ?? IntPtr.Zero), true)
        {
        }

        public void Play()
        {
            QSoundInterop.Play(base.Container);
        }

        public void Stop()
        {
            QSoundInterop.Stop(base.Container);
        }

        /// <summary>
        /// A null native string becomes "", so this property never returns null.
        /// </summary>
        public string FileName => Internal.Utilities.ContainerToString(QSoundInterop.FileName(base.Container)) ?? "";

        public bool IsFinished => QSoundInterop.IsFinished(base.Container) == 1;

        /// <summary>
        /// Loops is an int, so cast this value to int before assigning it; QSoundEffect.Loop uses a
        /// different value.
        /// </summary>
        public enum Loop
        {
            Infinite = -1
        }

        public int Loops
        {
            get
            {
                return QSoundInterop.Loops(base.Container);
            }
            set
            {
                QSoundInterop.SetLoops(base.Container, value);
            }
        }

        public int LoopsRemaining =>  QSoundInterop.LoopsRemaining(base.Container);

        public static void Play(string fileName)
        {
            QSoundInterop.StaticPlay(fileName);
        }
    }
}
