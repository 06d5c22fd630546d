using System;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Probe wrapper; the native object is created with the optional parent.
    /// </summary>
    public class QAudioProbe : QObject
    {
        public QAudioProbe(QObject parent = null)
            : base(QAudioProbeInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        public bool IsActive => QAudioProbeInterop.IsActive(Container) == 1;

        /// <summary>
        /// Sets the source object to the media object <paramref name="sourceObject"/>.
        /// </summary>
        /// <param name="sourceObject">The object to set as the source</param>
        /// <returns>True if the source was set successfully, otherwise false</returns>
        public bool SetSource(QObject sourceObject)
            => QAudioProbeInterop.SetSourceObject(Container, sourceObject.Container) == 1;

        /// <summary>
        /// Sets the source object to the audio data that the recorder is recording.
        /// </summary>
        /// <param name="sourceRecorder">The recorder to set as the source</param>
        /// <returns>True if the source was set successfully, otherwise false</returns>
        public bool SetSource(QAudioRecorder sourceRecorder)
            => QAudioProbeInterop.SetSourceRecorder(Container, sourceRecorder.Container) == 1;
    }
}
