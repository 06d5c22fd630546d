using System;
using Ralnomex.Internal;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Provides interface for sending audio data to an audio output device.
    /// 
    /// QAudioOutput lets you send audio data to an audio output device. The audio data is pushed to QAudioOutput in the same way an audio input device can be received using QAudioInput.
    /// 
    /// The default output device is retrieved using QAudioDeviceInfo:defaultOutputDevice().
    /// </summary>
    public class QAudioOutput : QObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioOutput"/> class.
        /// </summary>
        public QAudioOutput()
            : this(null, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioOutput"/> class.
        /// </summary>
        /// <param name="parent">Parent.</param>
        public QAudioOutput(QObject parent = null)
            : this(null, null, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioOutput"/> class.
        /// </summary>
        /// <param name="audioFormat">Audio format.</param>
        /// <param name="parent">Parent.</param>
        public QAudioOutput(QAudioFormat audioFormat = null, QObject parent = null)
            : this(null, audioFormat, parent)
        {
        }       

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioOutput"/> class.
        /// </summary>
        /// <param name="audioDeviceInfo">Audio device info.</param>
        /// <param name="audioFormat">Audio format.</param>
        /// <param name="parent">Parent.</param>
        public QAudioOutput(QAudioDeviceInfo audioDeviceInfo = null, QAudioFormat audioFormat = null, QObject parent = null)
            : base(QAudioOutputInterop.Create(audioDeviceInfo != null ? audioDeviceInfo.Handle : IntPtr.Zero, audioFormat != null ? audioFormat.Handle : IntPtr.Zero, parent != null ? parent.Handle : IntPtr.Zero))
        {
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        public string Category
        {
            // Each access goes through the native object, so the value reflects native state
            // rather than a managed copy.
            get
            {
                return Utilities.ContainerToString(QAudioOutputInterop.Category(Handle));
            }
            set
            {
                QAudioOutputInterop.SetCategory(Handle, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the size of the buffer.
        /// </summary>
        /// <value>The size of the buffer.</value>
        public int BufferSize
        {
            get
            {
                return QAudioOutputInterop.BufferSize(Handle);
            }
            set
            {
                // The buffer size is passed to the native side unchanged, with no range check
                // here.
                QAudioOutputInterop.SetBufferSize(Handle, value);
            }
        }

        /// <summary>
        /// Gets or sets the notify interval.
        /// </summary>
        /// <value>The notify interval.</value>
        public int NotifyInterval
        {
            get
            {
                return QAudioOutputInterop.NotifyInterval(Handle);
            }
            set
            {
                QAudioOutputInterop.SetNotifyInterval(Handle, value);
            }
        }

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>The volume.</value>
        public float Volume
        {
            get
            {
                return QAudioOutputInterop.Volume(Handle);
            }
            set
            {
                // The float goes to the native side unchanged; this wrapper does not clamp the
                // range.
                QAudioOutputInterop.SetVolume(Handle, value);
            }
        }
        
        /// <summary>
        /// Gets the bytes free.
        /// </summary>
        /// <value>The bytes free.</value>
        public int BytesFree
        {
            get
            {
                return QAudioOutputInterop.BytesFree(Handle);
            }
        }

        /// <summary>
        /// Gets the elapsed time.
        /// </summary>
        /// <value>The elapsed time.</value>
        public long ElapsedUSecs
        {
            get
            {
                return QAudioOutputInterop.ElapsedUSecs(Handle);
            }
        }
        
        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>The error.</value>
        public QAudio.Error Error
        {
            get
            {
                return (QAudio.Error)QAudioOutputInterop.Error(Handle);
            }
        }
        
        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <value>The format.</value>
        public QAudioFormat Format
        {
            get
            {
                // Each read returns a new owning QAudioFormat, which the caller must dispose.
                return new QAudioFormat(QAudioOutputInterop.Format(Handle));
            }
        }

        /// <summary>
        /// Gets the size of the period.
        /// </summary>
        /// <value>The size of the period.</value>
        public int PeriodSize
        {
            get
            {
                return QAudioOutputInterop.PeriodSize(Handle);
            }
        }
        
        /// <summary>
        /// Gets the processed time.
        /// </summary>
        /// <value>The processed time.</value>
        public long ProcessedUSecs
        {
            get
            {
                return QAudioOutputInterop.ProcessedUSecs(Handle);
            }
        }

        /// <summary>
        /// Gets the current state.
        /// </summary>
        /// <value>The state.</value>
        public QAudio.State State
        {
            get
            {
                // The integer cast depends on QAudio.State matching the native enum numbering.
                return (QAudio.State) QAudioOutputInterop.State(Handle);
            }
        }
        
        /// <summary>
        /// Drops all audio data in the buffers, resets buffers to zero.
        /// </summary>
        public void Reset()
        {
            QAudioOutputInterop.Reset(Handle);
        }
        
        /// <summary>
        /// Resumes processing audio data after a suspend().
        /// </summary>
        public void Resume()
        {
            QAudioOutputInterop.Resume(Handle);
        }
        
        /// <summary>
        /// Stops processing audio data, preparing it to stop.
        /// </summary>
        public void Stop()
        {
            QAudioOutputInterop.Stop(Handle);
        }

        /// <summary>
        /// Stops processing audio data, preserving buffered audio data.
        /// </summary>
        public void Suspend()
        {
            QAudioOutputInterop.Suspend(Handle);
        }


        /// <summary>
        /// Uses the open QIODevice, device to read audio data from.
        /// </summary>
        /// <param name="device">Device.</param>
        public void Start(QIODevice device)
        {
            // Push mode: device must not be null, because its Handle is read before the native
            // call.
            QAudioOutputInterop.Start(Handle, device.Handle);
        }
        
        /// <summary>
        /// Returns a pointer to the internal QIODevice being used to transfer data to audio output device.
        /// </summary>
        /// <returns>A pointer to an opened read-only QIODevice which should be used to write audio data.</returns>
        public QIODevice Start()
        {
            // Pull mode: the audio output owns the returned device, so the wrapper does not.
            return new QIODevice(QAudioOutputInterop.StartFunc(Handle), false);
        }
    }
}
