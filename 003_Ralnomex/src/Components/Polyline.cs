/*
 * Stores one stroke as integer points with a pen colour and width, paints it as a round-capped
 * polyline or a single dot, and hit-tests by point distance. ErasePoints leaves the stroke
 * unchanged and returns the surviving runs as new Polylines for the caller to use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Components;

public class Polyline : DrawObject
{
    public int PenWidth { get; private set; }


    public Color PenColor { get; private set; }

    public IReadOnlyList<QPainterPoint> Points => _points;

    private List<QPainterPoint> _points = new List<QPainterPoint>();
    /// <summary>
    /// Array copy handed to DrawPolyline, rebuilt when the point count differs.
    /// </summary>
    private QPainterPoint[] _pointsArray = new QPainterPoint[0];

    public Polyline(Color penColor, int penWidth)
    {
        PenColor = penColor;
        PenWidth = penWidth;
    }

    public override void Paint(QPainter painter)
    {
        painter.SetPen(PenColor.ToHexValue(), PenWidth, QPainter.PenStyle.SolidLine, QPainter.PenCapStyle.RoundCap,
            QPainter.PenJoinStyle.RoundJoin);
        PaintPolyline(painter);
    }

    public void PaintPolyline(QPainter painter)
    {
        if (_points.Count == 0)
        {
            return;
        }

        // Points are only appended through AddPoint, so a count change is taken as the sign that
        // the array is stale.
        if (_pointsArray.Length != _points.Count)
        {
            _pointsArray = _points.ToArray();
        }

        if (_pointsArray.Count() > 1)
        {
            painter.DrawPolyline(_pointsArray);
        }
        else
        {
            painter.DrawPoint(_pointsArray[0].X, _pointsArray[0].Y);
        }
    }

    public override bool Contains(int x, int y, int radius)
    {
        return FindPoint(x, y, radius) > -1;
    }

    /// <summary>
    /// Returns the index of the first point at most radius away, or -1: point (3,4) against (0,0)
    /// with radius 5 is exactly 5 away and matches.
    /// </summary>
    public int FindPoint(int x, int y, int radius)
    {
        for (int i = 0; i < _points.Count; i++)
        {
            var tx = _points[i].X;
            var ty = _points[i].Y;

            if (Math.Sqrt(Math.Pow(tx - x, 2) + Math.Pow(ty - y, 2)) <= radius)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Returns null when no point is within radius; otherwise points inside split the stroke into
    /// runs, so A B C D E with only C inside gives A B and D E, and if every point is inside the
    /// list is empty.
    /// </summary>
    public List<Polyline>? ErasePoints(int x, int y, int radius)
    {
        bool erased = false;

        List<Polyline> erasedLines = new List<Polyline>();

        List<QPainterPoint>? cuttedPoints = null;
        foreach (var point in _points)
        {
            var tx = point.X;
            var ty = point.Y;

            if (Math.Sqrt(Math.Pow(tx - x, 2) + Math.Pow(ty - y, 2)) <= radius)
            {
                if (cuttedPoints != null)
                {
                    erasedLines.Add(new Polyline(PenColor, PenWidth) { _points = cuttedPoints });
                    cuttedPoints = null;
                }

                erased = true;
                continue;
            }

            if (cuttedPoints == null)
            {
                cuttedPoints = new List<QPainterPoint>();
            }

            cuttedPoints.Add(point);
        }

        if (!erased)
        {
            return null;
        }

        if (cuttedPoints != null)
        {
            erasedLines.Add(new Polyline(PenColor, PenWidth) { _points = cuttedPoints});

        }

        return erasedLines;
    }

    public void AddPoint(int x, int y)
    {
        _points.Add(new QPainterPoint(x, y));
        ClearBounds();
    }

    protected override Rectangle GetBounds()
    {
        int minX = int.MaxValue, minY = int.MaxValue;
        int maxX = -int.MaxValue, maxY = -int.MaxValue;

        foreach (var point in _points)
        {
            minX = Math.Min(minX, point.X);
            minY = Math.Min(minY, point.Y);
            maxX = Math.Max(maxX, point.X);
            maxY = Math.Max(maxY, point.Y);
        }

        int width = maxX - minX;
        int height = maxY - minY;

        if (_points.Count > 0)
        {
            // A zero-width or zero-height extent is widened to PenWidth and centred on the points:
            // a lone point at (10,20) with pen 10 gives the rectangle (5,15,10,10).
            if (width == 0)
            {
                width = PenWidth;
                minX -= width / 2;
            }

            if (height == 0)
            {
                height = PenWidth;
                minY -= height / 2;
            }
        }

        return new Rectangle(minX, minY, width, height);
    }
}
