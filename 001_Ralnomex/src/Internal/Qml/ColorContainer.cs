/*
 * Five one-byte fields laid out sequentially, with IsNull as a flag.
 */
namespace Ralnomex.Internal.Qml
{
    internal struct ColorContainer
    {
        public byte IsNull;
        public byte Red;
        public byte Green;
        public byte Blue;
        public byte Alpha;
    }
}
