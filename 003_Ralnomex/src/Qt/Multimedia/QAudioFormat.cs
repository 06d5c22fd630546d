using System;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Stores audio stream parameter information.
    /// </summary>
    public class QAudioFormat : BaseDisposable
    {
        /// <summary>
        /// Values are passed to and from the native side as plain integers, so they must stay 0 and
        /// 1.
        /// </summary>
        public enum Endian
        {
            BigEndian = 0,
            LittleEndian = 1 
        };
    
        /// <summary>
        /// Numeric values must match the native sample type numbering because casts are unchecked.
        /// </summary>
        public enum SampleTypes
        {
            Unknown = 0,
            SignedInt = 1,
            UnSignedInt = 2,
            Float = 3
        };
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Multimedia.QAudioFormat"/> class.
        /// </summary>
        public QAudioFormat()
            : base(QAudioFormatInterop.Create())
        {
        }
    
        /// <summary>
        /// Wraps an existing native format; with ownsHandle true this wrapper destroys it on
        /// dispose.
        /// </summary>
        internal QAudioFormat(IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QAudioFormatInterop.Destroy(ptr);
        }
        
        /// <summary>
        /// Gets or sets the byte order.
        /// </summary>
        /// <value>The byte order.</value>
        public Endian ByteOrder
        {
            get
            {
                return (Endian) QAudioFormatInterop.ByteOrder(Handle);
            }
            set
            {
                QAudioFormatInterop.SetByteOrder(Handle, (int)value);
            }
        }
        
        /// <summary>
        /// Gets or sets the codec.
        /// </summary>
        /// <value>The codec.</value>
        public string Codec
        {
            get
            {
                return Utilities.ContainerToString(QAudioFormatInterop.Codec(Handle));
            }
            set
            {
                QAudioFormatInterop.SetCodec(Handle, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the number of channels.
        /// </summary>
        /// <value>The number of channels.</value>
        public int ChannelCount
        {
            get
            {
                return QAudioFormatInterop.ChannelCount(Handle);
            }
            set
            {
                QAudioFormatInterop.SetChannelCount(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns true if all of the parameters are valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return QAudioFormatInterop.IsValid(Handle);
            }
        }
        
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public SampleTypes SampleType
        {
            get
            {
                return (SampleTypes) QAudioFormatInterop.SampleType(Handle);
            }
            set
            {
                QAudioFormatInterop.SetSampleType(Handle, (int)value);
            }
        }
        
        /// <summary>
        /// Gets or sets the sample rate.
        /// </summary>
        /// <value>The sample rate.</value>
        public int SampleRate
        {
            get
            {
                return QAudioFormatInterop.SampleRate(Handle);
            }
            set
            {
                QAudioFormatInterop.SetSampleRate(Handle, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the size of the sample.
        /// </summary>
        /// <value>The size of the sample.</value>
        public int SampleSize
        {
            get
            {
                return QAudioFormatInterop.SampleSize(Handle);
            }
            set
            {
                QAudioFormatInterop.SetSampleSize(Handle, value);
            }
        }
        
        /// <summary>
        /// Calculates the number of bytes needed to play back the input length microseconds.
        /// </summary>
        /// <returns>The bytes for duration.</returns>
        public int BytesForDuration(long duration)
        {
            // duration is in microseconds. For 16-bit stereo at 44100 Hz, one second (1000000)
            // gives 44100 × 4 = 176400 bytes.
            return QAudioFormatInterop.BytesForDuration(Handle, duration);
        }

        /// <summary>
        /// Calculates the number of bytes to play a number of samples.
        /// </summary>
        /// <returns>The bytes for frames.</returns>
        public int BytesForFrames(int frameCount)
        {
            // The result is frameCount × BytesPerFrame; for example 100 frames of 16-bit stereo
            // give 400 bytes.
            return QAudioFormatInterop.BytesForFrames(Handle, frameCount);
        }
        
        /// <summary>
        /// Returns the number of bytes in a sample.
        /// </summary>
        /// <returns>The per frame.</returns>
        public int BytesPerFrame()
        {
            // A frame holds one sample per channel, so 16-bit stereo gives 2 × 2 = 4 bytes.
            return QAudioFormatInterop.BytesPerFrame(Handle);
        }
        
        /// <summary>
        /// Returns the amount of time to playback the byteCount bytes.
        /// </summary>
        /// <returns>The for bytes.</returns>
        /// <param name="bytes">Bytes.</param>
        public long DurationForBytes(int bytes)
        {
            // Result is in microseconds; 176400 bytes of 16-bit stereo at 44100 Hz give 1000000.
            return QAudioFormatInterop.DurationForBytes(Handle, bytes);
        }
        
        /// <summary>
        /// Calculates the length of the output in microseconds based on a number of samples.
        /// </summary>
        /// <returns>The for frames.</returns>
        /// <param name="frameCount">Frame count.</param>
        public long DurationForFrames(int frameCount)
        {
            // 44100 frames at 44100 Hz give 1000000 microseconds.
            return QAudioFormatInterop.DurationForFrames(Handle, frameCount);
        }
        
        /// <summary>
        /// Returns the number of samples for a given number of bytes.
        /// </summary>
        /// <returns>The for bytes.</returns>
        public int FramesForBytes(int byteCount)
        {
            // Divides by BytesPerFrame; with 4-byte frames, 10 bytes give 2 whole frames.
            return QAudioFormatInterop.FramesForBytes(Handle, byteCount);
        }
        
        /// <summary>
        /// Calculates the number of samples in the byte array during a period.
        /// </summary>
        /// <returns>The for duration.</returns>
        public int FramesForDuration(int duration)
        {
            // duration is an int here, unlike the long in BytesForDuration, so long spans cannot
            // be passed.
            return QAudioFormatInterop.FramesForDuration(Handle, duration);
        }
    }
}
