/*
 * Integer width and height pair; sequential layout keeps the two ints in declaration order for
 * native code.
 */
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Gui
{
    [StructLayout(LayoutKind.Sequential)]
    public struct TextureSize
    {
        public int Width;
        public int Height;

        public TextureSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }
}
