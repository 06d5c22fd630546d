/*
 * Base for paintable items: Bounds calls GetBounds on first read and keeps the result until a
 * subclass calls ClearBounds after changing its geometry. Contains reports no hit unless
 * overridden.
 */
using System.Drawing;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Components;

public abstract class DrawObject
{
    private Rectangle? _bounds = null;

    public abstract void Paint(QPainter painter);

    protected abstract Rectangle GetBounds();

    protected void ClearBounds()
    {
        _bounds = null;
    }

    public Rectangle Bounds
    {
        get
        {
            if (!_bounds.HasValue)
            {
                _bounds = GetBounds();
            }

            return _bounds.Value;
        }
    }

    public virtual bool Contains(int x, int y, int radius)
    {
        return false;
    }
}
