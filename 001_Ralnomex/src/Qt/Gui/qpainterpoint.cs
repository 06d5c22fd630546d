/*
 * Integer point implementing IPoint; sequential layout keeps X then Y in order for native interop.
 */
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    [StructLayout(LayoutKind.Sequential)]
    public struct QPainterPoint : IPoint
    {
        public int X { get; set; }
        public int Y { get; set; }

        public QPainterPoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
