/*
 * Wraps a native sound created from a file name. Playback, loop count and finished state are set
 * and read through the interop. The static Play starts a file directly, without creating a wrapper
 * here.
 */
using System;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Multimedia
{
    public class QSound : QObject
    {
        /// <summary>
        /// Infinite is -1, the value to assign to Loops for endless repetition.
        /// </summary>
        public enum Loop {
            Infinite = -1
        }

        public QSound(string fileName, QObject parent = null)
            : base(QSoundInterop.Create(fileName, parent!=null ? parent.Handle : IntPtr.Zero), true)
        {
        }

        public void Play() { QSoundInterop.Play(Handle); }
		public void Stop() { QSoundInterop.Stop(Handle); }

        /// <summary>
        /// A null native string is returned as an empty string.
        /// </summary>
        public string FileName { get { return Utilities.ContainerToString(QSoundInterop.FileName(Handle)) ?? ""; } }
        public bool IsFinished { get { return QSoundInterop.IsFinished(Handle); } }
        /// <summary>
        /// This goes through the sound interop with this sound's handle, like the other
        /// members.
        /// </summary>
        public int Loops { get { return QSoundInterop.Loops(Handle); } set { QSoundInterop.SetLoops(Handle, value); } }
        public int LoopsRemaining { get { return QSoundInterop.LoopsRemaining(Handle); } }

        public static void Play(string fileName)
        {
            QSoundInterop.StaticPlay(fileName);
        }
    }
}
