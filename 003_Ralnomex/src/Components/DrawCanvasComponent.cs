/*
 * Provides a Qt Quick painted item where the user draws freehand strokes or erases content inside
 * rectangular DrawZone regions. Pressed picks the first zone under the point and starts a Polyline
 * or an erase, PositionChanged extends it, and Released ends it; the chosen zone is kept in
 * _currentZone in between. EndDraw hands each zone's pending strokes and erased objects to
 * OnEndDraw. It runs on a mode or pen change, and from a timer after two seconds without contact.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Quick;
using static Ralnomex.Qt.Qt;

namespace Ralnomex.Components;

public class DrawCanvasComponent : QQuickPaintedItem
{
    public enum State
    {
        None,
        Draw,
        Erase,
    }
    
    /// <summary>
    /// Repeating 500 ms timer started on each accepted press and stopped by EndDraw; it commits
    /// work after a pause in contact.
    /// </summary>
    private System.Timers.Timer? _changingTimer;
    private DateTime _lastContactTime = DateTime.Now;

    private State _currentState = State.None;
    
    public int EraserRadius { get; set; } = 25;
    private int _eraserX = 0;
    private int _eraserY = 0;
    
    private Color _penColor = Color.Red;
    private int _penWidth = 10;
    
    private DrawZone? _currentZone;
    
    private List<DrawZone> _drawZones = new List<DrawZone>();
        
    /// <summary>
    /// Receives, per zone, the strokes drawn since the last commit and the erasable objects whose
    /// IsChanged was set; the zone's Drawings list is already cleared when it is called.
    /// </summary>
    public Action<DrawZone, List<DrawObject>, List<DrawObject>>? OnEndDraw { get; set; }
        
    /// <summary>
    /// _batchUpdate holds back repaint requests between BeginUpdate and EndUpdate; _requiredUpdate
    /// records that one was asked for meanwhile.
    /// </summary>
    private bool _batchUpdate = false;
    private bool _requiredUpdate = false;

    private float _performanceScale = 1.0f;

    public State CurrentState
    {
        get => _currentState;
        set
        {
            // Changing mode first commits pending work under the old mode; setting the same mode
            // does nothing.
            if (_currentState != value)
            {
                EndDraw();
                _currentState = value;
            }
        }
    }

    public static void Register()
    {
        Qml.RegisterPaintedQuickItemType<DrawCanvasComponent>("Ralnomex.Components", 1, 0);
    }
    
    protected override void OnInit()
    {
        RenderTarget = RenderTargetEnum.Image;
        PerformanceHints = PerformanceHintEnum.FastFBOResizing;
        
        _changingTimer = new System.Timers.Timer(500);
        _changingTimer.Enabled = false;
        _changingTimer.Elapsed += (s, e) =>
        {
            // Elapsed runs on a thread-pool thread, so EndDraw is posted to the main thread; with
            // 500 ms ticks the commit lands between about 2 and 2.5 seconds after the last
            // contact.
            if((DateTime.Now.Subtract(_lastContactTime)).TotalSeconds > 2)
            {
                QCoreApplication.ExecuteInMainThread(EndDraw, DispatchPriority.Medium);
            }
        };
    }

    public Color PenColor
    {
        get => _penColor;
        set
        {
            EndDraw();
            _penColor = value;
        }
    }
    
    public int PenWidth
    {
        get => _penWidth;
        set
        {
            EndDraw();
            _penWidth = value;
        }
    }
    
    /// <summary>
    /// Returns true only when the mode is not None and a zone lies under the point; presses outside
    /// every zone leave _currentZone unchanged.
    /// </summary>
    public bool Pressed(int x, int y)
    {
        if (CurrentState == State.None)
        {
            return false;
        }

        var drawZone = GetDrawZone(x, y);
        if (drawZone != null)
        {
            _lastContactTime = DateTime.Now;
            
            if (CurrentState == State.Draw)
            {
                drawZone.BeginLine(x, y, _penColor, _penWidth);
                _currentZone = drawZone;
                Update();
                
                _changingTimer?.Start();
                return true;
            }

            if (CurrentState == State.Erase)
            {
                _eraserX = x;
                _eraserY = y;
                drawZone.Erase(_eraserX, _eraserY, EraserRadius);
                
                _currentZone = drawZone;
                Update();
                
                _changingTimer?.Start();
                
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Does nothing unless a press was accepted; moves go to the zone chosen on press even outside
    /// it, and DrawZone clamps them to its rectangle.
    /// </summary>
    public void PositionChanged(int x, int y)
    {
        if (_currentZone == null)
        {
            return;
        }
        
        _lastContactTime = DateTime.Now;
        
        if (CurrentState == State.Draw)
        {
            _currentZone.AddPointLine(x, y);
            Update();
            return;
        }

        if (CurrentState == State.Erase)
        {
            _eraserX = x;
            _eraserY = y;
            _currentZone.Erase(_eraserX, _eraserY, EraserRadius);
            Update();
        }
    }

    /// <summary>
    /// Ends the gesture without committing, so a stroke stays in the zone's Drawings until EndDraw;
    /// clearing _currentZone is what hides the eraser circle in Paint.
    /// </summary>
    public void Released(int x, int y)
    {
        if (_currentZone == null)
        {
            return;
        }
        
        _lastContactTime = DateTime.Now;
        if (CurrentState == State.Draw)
        {
            _currentZone.EndLine();
        } 
        else if (CurrentState == State.Erase)
        {
            _eraserX = 0;
            _eraserY = 0;
            Update();
        }
        
        _currentZone = null;
    }
        
    /// <summary>
    /// Zones with neither pending strokes nor erase changes are skipped; for the rest, strokes are
    /// copied out and cleared, changed erasable children gathered before their flags are reset, and
    /// OnEndDraw gets both lists, either possibly empty.
    /// </summary>
    private void EndDraw()
    {
        _changingTimer?.Stop();
        
        foreach (var drawZone in _drawZones)
        {
            List<DrawObject> changed = new List<DrawObject>();
            if (drawZone.Drawings.Count > 0 || drawZone.IsChanged)
            {
                var previewDrawings = new List<DrawObject>(drawZone.Drawings);
                drawZone.Drawings.Clear();
                
                if (drawZone.IsChanged)
                {
                    foreach (var drawObject in drawZone.DrawObjects)
                    {
                        if (drawObject is IErasable { IsChanged: true })
                        {
                            changed.Add(drawObject);
                        }
                    }

                    drawZone.ResetChanged();
                }

                OnEndDraw?.Invoke(drawZone, previewDrawings, changed);
            }
        }

        Update();
    }

    /// <summary>
    /// Zones are tested in insertion order, so where zones overlap the one added first takes the
    /// press.
    /// </summary>
    private DrawZone? GetDrawZone(int x, int y)
    {
        foreach (var zone in _drawZones)
        {
            if (zone.Contains(x, y, 0))
            {
                return zone;
            }
        }

        return null;
    }

    public void AddDrawZone(int x, int y, int width, int height)
    {
        AddDrawZone(new DrawZone(x, y, width, height));
    }
    
    public void AddDrawZone(DrawZone drawZone)
    {
        _drawZones.Add(drawZone);
        Update();
    }

    public void Clear()
    {
        _drawZones.Clear();
        Update();
    }

    public void BeginUpdate()
    {
        _batchUpdate = true;
    }
        
    /// <summary>
    /// Issues one base repaint for any number of Update calls made during the batch, and none if
    /// there were none.
    /// </summary>
    public void EndUpdate()
    {
        _batchUpdate = false;
        if (_requiredUpdate)
        {
            _requiredUpdate = false;
            base.Update();
        }
    }
    
    public new void Update()
    {
        if (_batchUpdate)
        {
            _requiredUpdate = true;
            return;
        }
        base.Update();
    }
    
    public override void Paint(QPainter painter)
    {
        foreach (var zone in _drawZones)
        {
            zone.Paint(painter);
        }

        // The eraser outline appears only during an erase gesture, as a half-opaque circle of
        // EraserRadius around the last point.
        if (CurrentState == State.Erase && _currentZone != null)
        {
            painter.SetOpacity(0.5f);
            painter.SetPen("black", 2, QPainter.PenStyle.SolidLine, QPainter.PenCapStyle.RoundCap,
                QPainter.PenJoinStyle.RoundJoin);
        
            painter.DrawEllipse(_eraserX - EraserRadius, _eraserY - EraserRadius, EraserRadius * 2, EraserRadius * 2);
        }
    }

    public float PerformanceScale
    {
        get => _performanceScale;
        set
        {
            if (_performanceScale != value)
            {
                _performanceScale = value;
                UpdateTextureSize();
                Update();
            }
        }
    }
    
    protected internal override void OnHeightChanged(float height)
    {
        UpdateTextureSize();
    }

    protected internal override void OnWidthChanged(float width)
    {
        UpdateTextureSize();
    }

    /// <summary>
    /// Texture size is the item size times PerformanceScale, truncated: 800 by 600 at 0.5 gives a
    /// 400 by 300 image.
    /// </summary>
    private void UpdateTextureSize()
    {
        TextureSize = new TextureSize((int)(Width * _performanceScale), (int)(Height * _performanceScale));
    }

    public string GetId()
    {
        return base.GetId();
    }
}
