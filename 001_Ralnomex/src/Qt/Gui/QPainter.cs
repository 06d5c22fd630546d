using System;

using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Wraps the native painter handed to a painted item for one paint call; the wrapper never owns
    /// it. Enum values are Qt's own.
    /// </summary>
    public class QPainter : NetQTObject
    {
        [Flags]
        public enum RenderHint
        {
            Antialiasing = 0x01
        }

        [Flags]
        public enum ImageConversionFlag
        {
            AutoColor = 0x00000000
        }

        public enum PenStyle
        {
            NoPen = 0,
            SolidLine = 1,
            DashLine = 2,
            DotLine = 3,
            DashDotLine = 4,
            DashDotDotLine = 5,
            CustomDashLine = 6
        }

        public enum PenCapStyle
        {
            FlatCap = 0x00,
            RoundCap = 0x20
        }

        public enum PenJoinStyle
        {
            MiterJoin = 0x00,
            RoundJoin = 0x80
        }

        internal QPainter(IntPtr container) : base(container, false)
        {
        }
    }
}
