/*
 * Wraps a native sound effect owned by this object. Its source, loop count, volume, mute state and
 * category are read and written through the interop on every access. SupportedMimeTypes is a
 * static query that needs no instance.
 */
using System;
using System.Linq;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Multimedia
{
    public unsafe class QSoundEffect : QObject
    {
        public enum Loop
        {
            /// <summary>
            /// Infinite is -2 here, unlike QSound's -1, so use this enum's value when setting Loops
            /// on an effect.
            /// </summary>
            Infinite = -2
        }
        /// <summary>
        /// Implicit ordinal values, from Null = 0 to Error = 3.
        /// </summary>
        public enum Status
        {
		    Null,
		    Loading,
		    Ready,
		    Error
	    }

        public QSoundEffect(QObject parent = null)
            : base(QSoundEffectInterop.Create(parent!=null ? parent.Handle : IntPtr.Zero), true)
        {
        }

        public void Play() { QSoundEffectInterop.Play(Handle); }
		public void Stop() { QSoundEffectInterop.Stop(Handle); }

        public int Loops { get { return QSoundEffectInterop.Loops(Handle); } set { QSoundEffectInterop.SetLoops(Handle, value); } }
        public int LoopsRemaining { get { return QSoundEffectInterop.LoopsRemaining(Handle); } }
        public string Category { get { return Utilities.ContainerToString(QSoundEffectInterop.Category(Handle)); } set { QSoundEffectInterop.SetCategory(Handle, value); } }
        public bool IsLoaded { get { return QSoundEffectInterop.IsLoaded(Handle); } }
        public bool IsPlaying { get { return QSoundEffectInterop.IsPlaying(Handle); } }
        public bool IsMuted { get { return QSoundEffectInterop.IsMuted(Handle); } set { QSoundEffectInterop.SetMuted(Handle, value); } }
        public float Volume { get { return QSoundEffectInterop.Volume(Handle); } set { QSoundEffectInterop.SetVolume(Handle, value); } }
        public QUrl Source
        {
            // Each read wraps the native URL in a new owning QUrl; setting null sends IntPtr.Zero.
            get { return new QUrl(QSoundEffectInterop.Source(Handle), true); }
            set { QSoundEffectInterop.SetSource(Handle, value!=null?value.Handle:IntPtr.Zero); }
        }

        public static string[] SupportedMimeTypes()
        {
            // Entries that are not strings are dropped by OfType, and the native list is destroyed
            // when the using block ends.
            using (var handle = new NetVariantList(QSoundEffectInterop.SupportedMimeTypes(), true))
            {
                return handle.ToObjects().OfType<string>().ToArray();
            }
        }
    }
}
