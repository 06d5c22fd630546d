/*
 * Holds integer enums for availability, encoding mode, encoding quality and support estimates that
 * native calls exchange as plain ints.
 */
namespace Ralnomex.Qt.Multimedia
{
    public static class QMultimedia
    {
        /// <summary>
        /// Casting keeps the number, not the declaration order, so a native 2 becomes Busy even
        /// though Busy is listed last.
        /// </summary>
        public enum AvailabilityStatus
        {
            Available = 0,
            ServiceMissing = 1,
            ResourceError = 3,
            Busy = 2
        }
        public enum EncodingMode
        {
            ConstantQualityEncoding,
            ConstantBitRateEncoding,
            AverageBitRateEncoding,
            TwoPassEncoding
        }
        public enum EncodingQuality
        {
            VeryLowQuality,
            LowQuality,
            NormalQuality,
            HighQuality,
            VeryHighQuality
        }
        public enum SupportEstimate
        {
            NotSupported = 0,
            MaybeSupported = 1,
            ProbablySupported = 2,
            PreferredService = 3
        }
    }
}
