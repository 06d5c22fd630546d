/*
 * Describes an audio stream format held in a native object, with each property and each size or
 * timing calculation forwarded to QAudioFormatInterop. The two nested enums are cast to and from
 * native integers, so their member order defines the mapping. The conversion methods move between
 * byte counts, frame counts and durations using the codec, channel count, sample size and rate
 * currently set on this object.
 */
using Ralnomex.Internal;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Multimedia
{
    public class QAudioFormat : NetQTObject
    {
        /// <summary>
        /// Implicit values: BigEndian is 0 and LittleEndian is 1.
        /// </summary>
        public enum Endian
        {
            BigEndian,
            LittleEndian
        }

        /// <summary>
        /// Implicit values run from 0 to 3 in the listed order.
        /// </summary>
        public enum SampleTypes
        {
            Unknown,
            SignedInt,
            UnSignedInt,
            Float
        }

        public QAudioFormat()
            : base(QAudioFormatInterop.Constructor(), true)
        {
        }

        internal QAudioFormat(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr)
            => QAudioFormatInterop.Destructor(ptr);

        public Endian ByteOrder
        {
            get => (Endian)QAudioFormatInterop.ByteOrder(Container);
            set => QAudioFormatInterop.SetByteOrder(Container, (int)value);
        }

        public string Codec
        {
            get => Utilities.ContainerToString(QAudioFormatInterop.Codec(Container));
            set => QAudioFormatInterop.SetCodec(Container, value);
        }

        public int ChannelCount
        {
            get => QAudioFormatInterop.ChannelCount(Container);
            set => QAudioFormatInterop.SetChannelCount(Container, value);
        }

        /// <summary>
        /// A native result of 1 means valid; any other integer reads as false.
        /// </summary>
        public bool IsValid => QAudioFormatInterop.IsValid(Container) == 1;

        public SampleTypes SampleType
        {
            get => (SampleTypes)QAudioFormatInterop.SampleType(Container);
            set => QAudioFormatInterop.SetSampleType(Container, (int)value);
        }

        public int SampleRate
        {
            get => QAudioFormatInterop.SampleRate(Container);
            set => QAudioFormatInterop.SetSampleRate(Container, value);
        }

        public int SampleSize
        {
            get => QAudioFormatInterop.SampleSize(Container);
            set => QAudioFormatInterop.SetSampleSize(Container, value);
        }

        /// <summary>
        /// Results depend on the properties set beforehand, so set the sample rate, channel count
        /// and sample size first. As in Qt, these conversions treat durations as microseconds.
        /// </summary>
        public int BytesForDuration(long duration)
            => QAudioFormatInterop.BytesForDuration(Container, duration);

        public int BytesForFrames(int frameCount)
            => QAudioFormatInterop.BytesForFrames(Container, frameCount);

        public int BytesPerFrame()
            => QAudioFormatInterop.BytesPerFrame(Container);

        public long DurationForBytes(int bytes)
            => QAudioFormatInterop.DurationForBytes(Container, bytes);

        public long DurationForFrames(int frameCount)
            => QAudioFormatInterop.DurationForFrames(Container, frameCount);

        public int FramesForBytes(int byteCount)
            => QAudioFormatInterop.FramesForBytes(Container, byteCount);

        public int FramesForDuration(int duration)
            => QAudioFormatInterop.FramesForDuration(Container, duration);
    }
}
