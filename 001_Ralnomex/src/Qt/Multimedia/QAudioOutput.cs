using System;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// QObject-based audio output; the three-argument constructor is the only one that calls the
    /// native side.
    /// </summary>
    public class QAudioOutput : QObject
    {
        /// <summary>
        /// The constructors all have optional parameters, so a bare null argument may be ambiguous
        /// between overloads; cast it to the type you mean.
        /// </summary>
        public QAudioOutput()
            : this(null, null, null)
        {
        }

        public QAudioOutput(QObject parent = null)
            : this(null, null, parent)
        {
        }

        public QAudioOutput(QAudioFormat audioFormat = null, QObject parent = null)
            : this(null, audioFormat, parent)
        {
        }

        /// <summary>
        /// Any null argument is passed as a zero handle.
        /// </summary>
        public QAudioOutput(QAudioDeviceInfo audioDeviceInfo = null, QAudioFormat audioFormat = null, QObject parent = null)
            : base(QAudioOutputInterop.Constructor(audioDeviceInfo != null ? audioDeviceInfo.Container : IntPtr.Zero, audioFormat != null ? audioFormat.Container : IntPtr.Zero, parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        public string Category
        {
            get => Ralnomex.Internal.Utilities.ContainerToString(QAudioOutputInterop.Category(Container));
            set => QAudioOutputInterop.SetCategory(Container, value);
        }

        public int BufferSize
        {
            get => QAudioOutputInterop.BufferSize(Container);
            set => QAudioOutputInterop.SetBufferSize(Container, value);
        }

        public int NotifyInterval
        {
            get => QAudioOutputInterop.NotifyInterval(Container);
            set => QAudioOutputInterop.SetNotifyInterval(Container, value);
        }

        public float Volume
        {
            get => QAudioOutputInterop.Volume(Container);
            set => QAudioOutputInterop.SetVolume(Container, value);
        }

        public int BytesFree => QAudioOutputInterop.BytesFree(Container);

        /// <summary>
        /// Elapsed time is in microseconds, per the name; ProcessedUSecs likewise.
        /// </summary>
        public long ElapsedUSecs => QAudioOutputInterop.ElapsedUSecs(Container);

        public QAudio.Error Error => (QAudio.Error)QAudioOutputInterop.Error(Container);

        /// <summary>
        /// Each read returns a new owning format wrapper.
        /// </summary>
        public QAudioFormat Format => new QAudioFormat(QAudioOutputInterop.Format(Container), true);

        public int PeriodSize => QAudioOutputInterop.PeriodSize(Container);

        public long ProcessedUSecs => QAudioOutputInterop.ProcessedUSecs(Container);

        public QAudio.State State => (QAudio.State)QAudioOutputInterop.State(Container);

        /// <summary>
        /// Drops all audio data that has been buffered and not yet written to the audio device.
        /// </summary>
        public void Reset()
            => QAudioOutputInterop.Reset(Container);

        /// <summary>
        /// Resumes processing buffers after the audio output has been suspended.
        /// </summary>
        public void Resume()
            => QAudioOutputInterop.Resume(Container);

        /// <summary>
        /// Immediately stops processing audio, and closes the output device.
        /// 
        /// If you want process any buffered audio then use <see cref="Suspend"/> instead.
        /// </summary>
        public void Stop()
            => QAudioOutputInterop.Stop(Container);

        /// <summary>
        /// Stops processing audio and releases the audio device. Use this function to temporarily stop
        /// playback so you can free system resources for other audio output.
        /// 
        /// Use <see cref="Resume"/> to continue.
        /// </summary>
        public void Suspend()
            => QAudioOutputInterop.Suspend(Container);


        /// <summary>
        /// Uses the audio output to play the data contained in <paramref name="device"/>.
        /// 
        /// Passing a <see cref="QIODevice"/> allows the audio data to be pulled from the device as
        /// the audio output is ready for data.
        /// </summary>
        /// <param name="device">The device from which the audio data shoulbe be read</param>
        public void Start(QIODevice device)
            => QAudioOutputInterop.Start(Container, device.Container);

        /// <summary>
        /// Starts the audio output with a push-model, on which you can write audio data. Returns a pointer 
        /// to an <see cref="QIODevice"/> that can be used to write audio data to the output.
        /// 
        /// Internally this function manages a memory-based QIODevice that can be opened in write-only mode.
        /// </summary>
        /// <returns>The IO device used to write audio data for playback to the audio output</returns>
        public QIODevice Start()
            => new QIODevice(QAudioOutputInterop.StartFunc(Container), false);
    }
}
