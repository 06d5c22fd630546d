/*
 * Float point implementing IPointF; sequential layout keeps X then Y in declaration order for
 * native interop.
 */
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    [StructLayout(LayoutKind.Sequential)]
    public struct QPainterPointF : IPointF
    {
        public float X { get; set; }
        public float Y { get; set; }

        public QPainterPointF(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
