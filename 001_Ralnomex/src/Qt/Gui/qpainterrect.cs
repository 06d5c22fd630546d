/*
 * Plain integer rectangle with public lowercase fields; unlike the point structs it carries no
 * explicit StructLayout attribute.
 */
namespace Ralnomex.Qt.Gui
{
    public struct QPainterRect
    {
        public int x;
        public int y;
        public int width;
        public int height;

        public QPainterRect(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }
}
