/*
 * Paints a filled, optionally bordered rectangle whose corners can each be rounded with separate
 * horizontal and vertical radii, plus an optional triangular pointer on one side. Setters store
 * values and request a repaint; the pointer settings also raise PropertyChanged. Paint insets the
 * shape by half the border, clamps each radius, takes the pointer's depth out of the body on its
 * side, builds the outline clockwise with arcs, merges it with the triangle, then fills and
 * strokes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Quick;
using static Ralnomex.Qt.Qt;

namespace Ralnomex.Components;

public class PopupComponent : QQuickPaintedItem, INotifyPropertyChanged
{
    private Color _color = Color.White;

    private float _borderWidth = 0.0f;
    private Color _borderColor = Color.Black;
    private BorderStyles _borderStyle = BorderStyles.SolidLine;
    
    /// <summary>
    /// Each corner has a combined value and separate W and H radii; Paint uses only W and H, giving
    /// elliptical corners when they differ.
    /// </summary>
    private float _topLeftRadius = 0.0f;
    private float _topLeftRadiusW = 0.0f;
    private float _topLeftRadiusH = 0.0f;
    
    private float _topRightRadius = 0.0f;
    private float _topRightRadiusW = 0.0f;
    private float _topRightRadiusH = 0.0f;
    
    private float _bottomLeftRadius = 0.0f;
    private float _bottomLeftRadiusW = 0.0f;
    private float _bottomLeftRadiusH = 0.0f;
    
    private float _bottomRightRadius = 0.0f;
    private float _bottomRightRadiusW = 0.0f;
    private float _bottomRightRadiusH = 0.0f;
    
    /// <summary>
    /// These only record the last value given to the matching all-corner setter; a later per-corner
    /// set does not change them.
    /// </summary>
    private float _radius = 0.0f;
    private float _radiusW = 0.0f;
    private float _radiusH = 0.0f;

    /// <summary>
    /// CornerWidth is the pointer's base length, CornerSize how far it sticks out, CornerPadding
    /// the least gap kept from the rounded corners, CornerOffset the requested start along the
    /// side, and CornerSide the side, with None meaning no pointer.
    /// </summary>
    private float _cornerWidth = 41.0f;
    private float _cornerSize = 22.0f;
    private float _cornerPadding = 10.0f;
    private float _cornerOffset = 0.0f;
    private Side _cornerSide = Side.None;

    public static void Register()
    {
        Qml.RegisterPaintedQuickItemType<PopupComponent>("Ralnomex.Components", 1, 0);
    }

    /// <summary>
    /// Sets the combined, W and H radius of all four corners at once.
    /// </summary>
    public float Radius
    {
        get => _radius;        set
        {
            _radius = value;
            _topLeftRadius = _topLeftRadiusW = _topLeftRadiusH = _radius;
            _topRightRadius = _topRightRadiusW = _topRightRadiusH = _radius;
            _bottomLeftRadius = _bottomLeftRadiusW = _bottomLeftRadiusH = _radius;
            _bottomRightRadius = _bottomRightRadiusW = _bottomRightRadiusH = _radius;
            base.Update();
        }
    }

    /// <summary>
    /// Sets only the horizontal radius of every corner; combined and H values stay as they are.
    /// </summary>
    public float RadiusW
    {
        get => _radiusW;        
        set
        {
            _radiusW = value;
            _topLeftRadiusW = _radiusW;
            _topRightRadiusW = _radiusW;
            _bottomLeftRadiusW = _radiusW;
            _bottomRightRadiusW = _radiusW;
            base.Update();
        }
    }
    
    public float RadiusH
    {
        get => _radiusH;        
        set
        {
            _radiusH = value;
            _topLeftRadiusH = _radiusH;
            _topRightRadiusH = _radiusH;
            _bottomLeftRadiusH = _radiusH;
            _bottomRightRadiusH = _radiusH;
            base.Update();
        }
    }

    public float TopLeftRadius
    {
        get => _topLeftRadius;        
        set
        {
            // Per-corner combined setters overwrite that corner's W and H too, so set W or H
            // afterwards to make the corner elliptical.
            _topLeftRadius = _topLeftRadiusW = _topLeftRadiusH = value;
            base.Update();
        }
    }    
    
    public float TopLeftRadiusW
    {
        get => _topLeftRadiusW;        
        set
        {
            _topLeftRadiusW = value;
            base.Update();
        }
    }
    
    public float TopLeftRadiusH
    {
        get => _topLeftRadiusH; 
        set
        {
            _topLeftRadiusH = value;
            base.Update();
        }
    }
    
    public float TopRightRadius
    {
        get => _topRightRadius;        
        set
        {
            _topRightRadius = _topRightRadiusW = _topRightRadiusH = value;
            base.Update();
        }
    }    
    
    public float TopRightRadiusW
    {
        get => _topRightRadiusW;
        set
        {
            _topRightRadiusW = value;
            base.Update();
        }
    }
    
    public float TopRightRadiusH
    {
        get => _topRightRadiusH;        
        set
        {
            _topRightRadiusH = value;
            base.Update();
        }
    }
    
    public float BottomLeftRadius
    {
        get => _bottomLeftRadius;        
        set
        {
            _bottomLeftRadius = _bottomLeftRadiusW = _bottomLeftRadiusH = value;
            base.Update();
        }
    }    
    
    public float BottomLeftRadiusW
    {
        get => _bottomLeftRadiusW;
        set
        {
            // BottomLeftRadiusW, BottomLeftRadiusH and the BottomRight setters skip the repaint
            // when the value is unchanged.
            if (_bottomLeftRadiusW != value)
            {
                _bottomLeftRadiusW = value;
                base.Update();
            }
        }
    }
    
    public float BottomLeftRadiusH
    {
        get => _bottomLeftRadiusH;        
        set
        {
            if (_bottomLeftRadiusH != value)
            {
                _bottomLeftRadiusH = value;
                base.Update();
            }
        }
    }

    public float BottomRightRadius
    {
        get => _bottomRightRadius;        
        set
        {
            if (_bottomRightRadius != value)
            {
                _bottomRightRadius = _bottomRightRadiusW = _bottomRightRadiusH = value;
                base.Update();
            }
        }
    }    
    
    public float BottomRightRadiusW
    {
        get => _bottomRightRadiusW;        
        set
        {
            if (_bottomRightRadiusW != value)
            {
                _bottomRightRadiusW = value;
                base.Update();
            }
        }
    }
    
    public float BottomRightRadiusH
    {
        get => _bottomRightRadiusH;        
        set
        {
            if (_bottomRightRadiusH != value)
            {
                _bottomRightRadiusH = value;
                base.Update();
            }
        }
    }

    /// <summary>
    /// Pointer setters fire PropertyChanged with the property name and repaint only on a real
    /// change.
    /// </summary>
    public float CornerWidth
    {
        get => _cornerWidth;
        set
        {
            if (_cornerWidth != value)
            {
                _cornerWidth = value;
                OnPropertyChanged();
                base.Update();
            }
        }
    }
    
    public float CornerSize
    {
        get => _cornerSize;
        set
        {
            if (_cornerSize != value)
            {
                _cornerSize = value;
                OnPropertyChanged();
                base.Update();
            }
        }
    }

    public float CornerOffset
    {
        get => _cornerOffset;        
        set
        {
            if (_cornerOffset != value)
            {
                _cornerOffset = value;
                OnPropertyChanged();
                base.Update();
            }
        }
    }

    public float CornerPadding
    {
        get => _cornerPadding;
        set
        {
            if (_cornerPadding != value)
            {
                _cornerPadding = value;
                OnPropertyChanged();
                base.Update();
            }
        }
    }

    public Side CornerSide
    {
        get => _cornerSide;
        set
        {
            if (_cornerSide != value)
            {
                _cornerSide = value;
                OnPropertyChanged();
                base.Update();
            }
        }
    }

    public Color Color
    {
        get => _color;        
        set
        {
            _color = value;
            base.Update();
        }
    }

    public float BorderWidth
    {
        get => _borderWidth;        
        set
        {
            _borderWidth = value;
            base.Update();
        }
    }
    
    public Color BorderColor
    {
        get => _borderColor;        
        set
        {
            _borderColor = value;
            base.Update();
        }
    }
    
    public BorderStyles BorderStyle
    {
        get => _borderStyle;        
        set
        {
            _borderStyle = value;
            base.Update();
        }
    }

    public override void Paint(QPainter painter)
    {
        painter.SetRenderHint(QPainter.RenderHint.Antialiasing);

        // line
        var hasBorderLine = BorderWidth > 0 && BorderColor.A != 0 && BorderStyle != BorderStyles.No;
        // A border is drawn only when width is positive, colour is not fully transparent and style
        // is not No; otherwise width 0 and NoPen are used. BorderStyles values equal
        // QPainter.PenStyle values, so the cast keeps the style.
        var borderWidth = hasBorderLine ? BorderWidth: 0;
        var borderStyle = (QPainter.PenStyle)(hasBorderLine ? BorderStyle : BorderStyles.No);
        
        // The outline is inset by half the border and shrunk by the full border, so the centred
        // stroke ends at the item edge: a 200 by 100 item with border 4 gets an outline from
        // (2,2), 196 wide and 96 high.
        float diffWidth = borderWidth / 2;
        float diffHeight = borderWidth / 2;
        var width = Width - borderWidth;
        var height = Height - borderWidth;

        // corner
        var leftOffset = _cornerOffset;
        var padding = _cornerPadding;
        var cornerSize = _cornerSize;
        var cornerWidth = _cornerWidth;

        // radius 
        var halfWidth = width / 2;
        var halfHeight = height / 2;
        
        // Each radius is reduced by the border width and clamped between 0 and half the outline:
        // radius 20 with border 4 gives 16, and radius 80 on a 196 by 96 outline gives 76 across
        // and 48 down.
        var topRightRadiusW = Math.Max(0, Math.Min(_topRightRadiusW - borderWidth, halfWidth));
        var topRightRadiusH = Math.Max(0, Math.Min(_topRightRadiusH - borderWidth, halfHeight));
        
        var bottomRightRadiusW = Math.Max(0, Math.Min(_bottomRightRadiusW - borderWidth, halfWidth));
        var bottomRightRadiusH = Math.Max(0, Math.Min(_bottomRightRadiusH - borderWidth, halfHeight));
        
        var topLeftRadiusW = Math.Max(0, Math.Min(_topLeftRadiusW - borderWidth, halfWidth));
        var topLeftRadiusH = Math.Max(0, Math.Min(_topLeftRadiusH - borderWidth, halfHeight));
        
        var bottomLeftRadiusW = Math.Max(0, Math.Min(_bottomLeftRadiusW - borderWidth, halfWidth));
        var bottomLeftRadiusH = Math.Max(0, Math.Min(_bottomLeftRadiusH - borderWidth, halfHeight));

        // Stays empty for Side.None, so the union below adds nothing.
        QPainterPath cornerPath = new QPainterPath();

        switch (_cornerSide)
        {
            case Side.Top:
                // The offset is at least padding and at most what leaves room for both adjacent
                // radii, the pointer and padding; on a too-short side the lower bound wins. With
                // padding 10, offset 0, top-left radius 16, border 4, width 41 and depth 22, the
                // base runs from x 28 to 69 at y 24, the tip is at (48.5, 2), and the body starts
                // at y 24, 22 shorter.
                leftOffset = Math.Max(padding, Math.Min(leftOffset, width - topLeftRadiusW - topRightRadiusW -
                    cornerWidth - padding));
                cornerPath.MoveTo(leftOffset + diffWidth + topLeftRadiusW, diffHeight + cornerSize);
                cornerPath.LineTo(leftOffset + diffWidth + topLeftRadiusW + cornerWidth / 2, diffHeight);
                cornerPath.LineTo(leftOffset + diffWidth + topLeftRadiusW + cornerWidth, diffHeight + cornerSize);
                // Top and Left move the body's origin past the pointer; Right and Bottom only
                // shrink the body, since the pointer sits beyond its far edge.
                diffHeight += cornerSize;
                height -= cornerSize;
                break;
            
            case Side.Left:
                leftOffset = Math.Max(padding, Math.Min(leftOffset, height - topLeftRadiusH - bottomLeftRadiusH -
                    cornerWidth - padding));
                cornerPath.MoveTo(diffWidth + cornerSize, leftOffset + diffHeight + topLeftRadiusH);
                cornerPath.LineTo(diffWidth, leftOffset + diffHeight + topLeftRadiusH + cornerWidth / 2);
                cornerPath.LineTo(diffWidth + cornerSize, leftOffset + diffHeight + topLeftRadiusH + cornerWidth);
                diffWidth += cornerSize;
                width -= cornerSize;
                break;

            case Side.Right:
                leftOffset = Math.Max(padding, Math.Min(leftOffset, height - topRightRadiusH - bottomRightRadiusH -
                    cornerWidth - padding));
                cornerPath.MoveTo(diffWidth + width - cornerSize, leftOffset + diffHeight + topRightRadiusH);
                cornerPath.LineTo(diffWidth + width, leftOffset + diffHeight + topRightRadiusH + cornerWidth / 2);
                cornerPath.LineTo(diffWidth + width - cornerSize, leftOffset + diffHeight + topRightRadiusH + cornerWidth);
                width -= cornerSize;
                break;
            
            case Side.Bottom:
                leftOffset = Math.Max(padding, Math.Min(leftOffset, width - bottomLeftRadiusW - bottomRightRadiusW -
                    cornerWidth - padding));
                cornerPath.MoveTo(leftOffset + diffWidth + bottomLeftRadiusW, diffHeight + height - cornerSize);
                cornerPath.LineTo(leftOffset + diffWidth + bottomLeftRadiusW + cornerWidth / 2, diffHeight + height);
                cornerPath.LineTo(leftOffset + diffWidth + bottomLeftRadiusW + cornerWidth,
                    diffHeight + height - cornerSize);
                height -= cornerSize;
                break;
        }

        QPainterPath path = new QPainterPath();
        // The outline runs clockwise from the end of the top-left rounding: top edge, right,
        // bottom, left, each corner closed by an arc.
        path.MoveTo(diffWidth + topLeftRadiusW, diffHeight);

        path.LineTo(diffWidth + width - topRightRadiusW, diffHeight);
        
        // An arc is drawn only when both radii are positive, otherwise the edges meet in a square
        // corner. Each arc is a quarter of the ellipse in a box twice the radii, starting at 90,
        // 0, -90 and -180 degrees with a -90 sweep, which Qt draws clockwise.
        if (topRightRadiusW > 0 && topRightRadiusH > 0)
        {
            path.ArcTo(diffWidth + width - topRightRadiusW * 2, diffHeight, topRightRadiusW * 2, topRightRadiusH * 2,
                90, -90);
        }

        path.LineTo(diffWidth + width, diffHeight + height - bottomRightRadiusH);
        
        if (bottomRightRadiusW > 0 && bottomRightRadiusH > 0)
        {
            path.ArcTo(diffWidth + width - bottomRightRadiusW * 2, diffHeight + height - bottomRightRadiusH * 2,
                bottomRightRadiusW * 2, bottomRightRadiusH * 2, 0.0f, -90.0f);
        }

        path.LineTo(diffWidth + bottomLeftRadiusW, diffHeight + height);
        
        if (bottomLeftRadiusW > 0 && bottomLeftRadiusH > 0)
        {
            path.ArcTo(diffWidth, diffHeight + height - bottomLeftRadiusH * 2, bottomLeftRadiusW * 2,
                bottomLeftRadiusH * 2, -90.0f, -90.0f);
        }

        path.LineTo(diffWidth, diffHeight + topLeftRadiusH);
        
        if (topLeftRadiusW > 0 && topLeftRadiusH > 0)
        {
            path.ArcTo(diffWidth, diffHeight, topLeftRadiusW * 2, topLeftRadiusH * 2, -180.0f, -90.0f);
        }

        // Union and simplification merge the pointer into the body as one outline, so the border
        // does not cross the joint.
        path = path.United(cornerPath).Simplified();
        // Convert.ToInt32 rounds the pen width to the nearest integer, ties to even, so 2.5 gives
        // 2 while the insets above use the unrounded value; flat caps and miter joins leave the
        // pointer tip pointed.
        painter.SetPen(_borderColor.ToHexValue(), Convert.ToInt32(borderWidth), borderStyle,
            QPainter.PenCapStyle.FlatCap,
            QPainter.PenJoinStyle.MiterJoin);
        painter.SetBrush(_color.ToHexValue());
        painter.DrawPath(path);
    }
    
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters call this without
    /// arguments.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName]string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Each member takes its value from the matching QPainter.PenStyle, which the cast in Paint
    /// relies on.
    /// </summary>
    public enum BorderStyles
    {
        No = (int)QPainter.PenStyle.NoPen,
        SolidLine = (int)QPainter.PenStyle.SolidLine,
        DashLine = (int)QPainter.PenStyle.DashLine,
        DotLine = (int)QPainter.PenStyle.DotLine,
        DashDotLine = (int)QPainter.PenStyle.DashDotLine,
        DashDotDotLine = (int)QPainter.PenStyle.DashDotDotLine,
        CustomDashLine = (int)QPainter.PenStyle.CustomDashLine
    }

    public enum Side
    {
        None, Top, Left, Right, Bottom
    }
}
