/*
 * Represents a rectangular canvas region holding committed objects in DrawObjects and in-progress
 * strokes in Drawings, painted clipped to the rectangle and scaled by ZoomFactor. Canvas
 * coordinates pass through TranslatePoint, which removes the zone position and translation, clamps
 * to the zone and divides by the zoom, so stored points are in unzoomed zone space. Erase forwards
 * to every erasable child and keeps IsChanged set until ResetChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Ralnomex.Qt.Gui;
using static Ralnomex.Qt.Qt;

namespace Ralnomex.Components;

public class DrawZone : DrawObject, IZoomFactor, IErasable
{
    public int X { get; set; }

    public int Y { get; set; }
    
    public int TranslateX { get; set; }

    public int TranslateY { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    private float _zoomFactor = 1;
    private bool _isChanged;
    
    private List<DrawObject> _drawings = new List<DrawObject>();
    private List<DrawObject> _drawObjects = new List<DrawObject>();

    private Polyline? _currentLine;

    /// <summary>
    /// New zoom values are pushed to every IZoomFactor child; Add and Insert do the same, so
    /// objects added through them start with the zone's zoom.
    /// </summary>
    public float ZoomFactor
    {
        get => _zoomFactor;
        set
        {
            if (_zoomFactor != value)
            {
                _zoomFactor = value;

                foreach (var obj in _drawObjects)
                {
                    if (obj is IZoomFactor zoomFactor)
                    {
                        zoomFactor.ZoomFactor = _zoomFactor;
                    }
                }
            }
        }
    }

    public DrawZone(int x, int y, int width, int height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    /// <summary>
    /// Bounds come from X, Y, Width and Height only, without TranslateX and TranslateY.
    /// </summary>
    protected override Rectangle GetBounds()
    {
        return new Rectangle(X, Y, Width, Height);
    }

    public IList<DrawObject> Drawings => _drawings;

    public IReadOnlyList<DrawObject> DrawObjects => _drawObjects;

    public void Add(DrawObject drawObject)
    {
        if (drawObject is IZoomFactor zoomFactor)
        {
            zoomFactor.ZoomFactor = _zoomFactor;
        }

        _drawObjects.Add(drawObject);
    }

    public void Insert(int index, DrawObject drawObject)
    {
        if (drawObject is IZoomFactor zoomFactor)
        {
            zoomFactor.ZoomFactor = _zoomFactor;
        }

        _drawObjects.Insert(index, drawObject);
    }

    public void Remove(DrawObject drawObject)
    {
        _drawObjects.Remove(drawObject);
    }

    /// <summary>
    /// The radius is ignored and both edges count as inside: with X 100, TranslateX 20 and Width
    /// 300, canvas x from 120 to 420 is inside.
    /// </summary>
    public override bool Contains(int x, int y, int radius)
    {
        x = x - TranslateX - X;
        y = y - TranslateY - Y;

        return x >= 0 && x <= Width && y >= 0 && y <= Height;
    }

    public bool IsChanged => _isChanged;

    /// <summary>
    /// Every erasable object is tested even after one reports a change; strokes in Drawings are not
    /// erased.
    /// </summary>
    public bool Erase(int x, int y, int radius)
    {
        bool isObjectsModified = false;

        var (transX, transY) = TranslatePoint(x, y);
        foreach (var drawObject in _drawObjects)
        {
            if (drawObject is IErasable erasable && erasable.Erase(transX, transY, radius))
            {
                isObjectsModified = true;
            }
        }

        _isChanged = _isChanged || isObjectsModified;
            
        return isObjectsModified;
    }

    public void ResetChanged()
    {
        _isChanged = false;

        foreach (var drawObject in _drawObjects)
        {
            if (drawObject is IErasable erasable)
            {
                erasable.ResetChanged();
            }
        }
    }

    /// <summary>
    /// The outer Save holds translation and clip, the inner one the zoom, so the clip stays in
    /// unscaled zone pixels; Drawings paint after DrawObjects, on top.
    /// </summary>
    public override void Paint(QPainter painter)
    {
        if (_drawObjects.Count == 0 && _drawings.Count == 0)
        {
            return;
        }
            
        painter.Save();
            
        painter.Translate(TranslateX + X, TranslateY + Y);
        painter.SetClipRect(0, 0, Width, Height, ClipOperation.ReplaceClip);
            
        painter.Save();

        painter.Scale(ZoomFactor, ZoomFactor);
        foreach (var drawObject in _drawObjects)
        {
            drawObject.Paint(painter);
        }

        foreach (var drawing in _drawings)
        {
            drawing.Paint(painter);
        }
        
        painter.Restore();
            
        painter.SetClipRect(0, 0, Width, Height, ClipOperation.NoClip);

        painter.Restore();
    }

    /// <summary>
    /// Drops the reference only; the stroke stays in Drawings until the canvas commits it.
    /// </summary>
    public void EndLine()
    {
        _currentLine = null;
    }

    public void AddPointLine(int x, int y)
    {
        if (_currentLine == null)
        {
            return;
        }
            
        var (transX, transY) = TranslatePoint(x, y, true);
        _currentLine.AddPoint(transX, transY);
    }
        
    public void BeginLine(int x, int y, Color penColor, int penWidth)
    {
        var (transX, transY) = TranslatePoint(x, y, true);

        _currentLine = new Polyline(penColor, penWidth);
        _currentLine.AddPoint(transX, transY);

        _drawings.Add(_currentLine);
    }

    /// <summary>
    /// Returns the first object, in list order, within 25 zone units of the point, or null.
    /// </summary>
    public DrawObject? DrawObjectFromPoint(int x, int y)
    {
        var (transX, transY) = TranslatePoint(x, y);
        foreach (var drawObject in _drawObjects)
        {
            if (drawObject.Contains(transX, transY, 25))
            {
                return drawObject;
            }
        }

        return null;
    }

    /// <summary>
    /// With X 100, TranslateX 20, Width 300 and zoom 2: x 220 gives 100 and then 50; x 500 gives
    /// 380, clamped to 300, then 150. Convert.ToInt32 rounds the division result.
    /// </summary>
    public (int x, int y) TranslatePoint(int x, int y, bool correct = true)
    {
        x = x - TranslateX - X;
        y = y - TranslateY - Y;

        if (correct)
        {
            x = Math.Max(Math.Min(x, Width), 0);
            y = Math.Max(Math.Min(y, Height), 0);
        }

        x = Convert.ToInt32(x / ZoomFactor);
        y = Convert.ToInt32(y / ZoomFactor);

        return (x, y);
    }
}
