using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Multimedia
{
    /// <summary>
    /// Wraps a native audio buffer; a null buffer reports IsValid false.
    /// </summary>
    public class QAudioBuffer : NetQTObject
    {
        /// <summary>
        /// Constructs a null audio buffer.
        /// </summary>
        public QAudioBuffer()
            : base(QAudioBufferInterop.Constructor(), true)
        {
        }

        /// <summary>
        /// Constructs an audio buffer containing <paramref name="numFrames"/> frames, in the specified <paramref name="format"/>.
        /// </summary>
        /// <param name="numFrames">The number of frames the buffer has</param>
        /// <param name="format">The format of the buffer</param>
        /// <param name="startTime">The start time of the buffer</param>
        public QAudioBuffer(int numFrames, QAudioFormat format, long startTime)
            : base(QAudioBufferInterop.Constructor(numFrames, format.Container, startTime), true)
        {
        }

        internal QAudioBuffer(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr)
            => QAudioBufferInterop.Destructor(ptr);

        public int ByteCount => QAudioBufferInterop.ByteCount(Container);

        /// <summary>
        /// Raw pointer into native memory owned by the buffer; it is only usable while this wrapper
        /// is alive and undisposed.
        /// </summary>
        public nint ConstData => QAudioBufferInterop.ConstData(Container);

        public long Duration => QAudioBufferInterop.Duration(Container);

        /// <summary>
        /// A new owning format wrapper is returned on every read.
        /// </summary>
        public QAudioFormat Format => new QAudioFormat(QAudioBufferInterop.Format(Container), true);

        public int FrameCount => QAudioBufferInterop.FrameCount(Container);

        public bool IsValid => QAudioBufferInterop.IsValid(Container) == 1;

        public int SampleCount => QAudioBufferInterop.SampleCount(Container);

        public long StartTime => QAudioBufferInterop.StartTime(Container);
    }
}
