/*
 * With sequential layout, the IsNull byte is padded to four bytes, so the struct spans 36 bytes.
 */
using System.Runtime.CompilerServices;

namespace Ralnomex.Internal.Qml
{
    internal struct DateTimeContainer
    {
        public byte IsNull;

        public int Month;
        public int Day;
        public int Year;

        public int Hour;
        public int Minute;
        public int Second;
        public int Msec;

        public int OffsetSeconds;
    }
}
