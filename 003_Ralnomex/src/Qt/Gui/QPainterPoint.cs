/*
 * Mutable integer point implementing IPoint. Because it is a struct, assignment copies both
 * coordinates, so changing X or Y on a copy leaves the original unchanged.
 */
namespace Ralnomex.Qt.Gui
{
    public struct QPainterPoint : IPoint
    {
        private int _x;
        private int _y;

        public QPainterPoint(int x, int y)
        {
            _x = x;
            _y = y;
        }

        public int X
        {
            get
            {
                return _x;
            }

            set
            {
                _x = value;
            }
        }

        public int Y
        {
            get
            {
                return _y;
            }

            set
            {
                _y = value;
            }
        }
    }
}
