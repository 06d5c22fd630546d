/*
 * Tests that Qt Quick items painted from .NET produce the expected pixels, each inside
 * QtThread.Run with its own AuroraApplication. LoadItem wraps a QML snippet in a root Item and
 * returns the .NET object that QML created for it. The canvas tests drive DrawCanvasComponent with
 * Pressed, PositionChanged and Released, then read pixels and the OnEndDraw calls. The other tests
 * cover PopupComponent shapes and borders, a custom painted item built through its
 * ZephyrConstructor factory, an image provider serving assembly resources, and a window grab.
 */
using System.Drawing;
using Ralnomex.Aurora;
using Ralnomex.Components;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Ralnomex.Qt.Quick;
using Ralnomex.Qt.Test;
using Xunit;

namespace Ralnomex.Tests;

public class PaintingTests
{
    /// <summary>
    /// Opaque colours that sampled pixels are compared against; a transparent pixel is checked
    /// through an alpha of 0 instead.
    /// </summary>
    private static readonly Color Red = Color.FromArgb(255, 255, 0, 0);
    private static readonly Color Blue = Color.FromArgb(255, 0, 0, 255);

    /// <summary>
    /// A painted item of the tests' own, which notes the size it paints at.
    /// </summary>
    public class Marker : QQuickPaintedItem
    {
        /// <summary>
        /// Holds Width and Height as they were at the last Paint call, so a test can compare the
        /// painted size with the size QML gave the item.
        /// </summary>
        public (float Width, float Height) PaintedSize { get; private set; }

        public bool MadeByFactory { get; private set; }

        /// <summary>
        /// When native code creates a Marker, NetTypeManager.CreateObject invokes the method
        /// carrying this attribute instead of Activator.CreateInstance. MadeByFactory is therefore
        /// true only if that path was taken.
        /// </summary>
        [ZephyrConstructor]
        private static Marker Create() => new() { MadeByFactory = true };

        public override void Paint(QPainter painter)
        {
            PaintedSize = (Width, Height);
            painter.SetPen("#ff0000ff", 1, QPainter.PenStyle.SolidLine, QPainter.PenCapStyle.FlatCap, QPainter.PenJoinStyle.MiterJoin);
            painter.SetBrush("blue");
            // The 1-pixel outline spans Width - 1 and Height - 1, so it stays inside the item; for
            // 40 by 30 it covers pixels 0 to 39 and 0 to 29.
            painter.DrawEllipse(0, 0, (int)Width - 1, (int)Height - 1);
        }
    }

    /// <summary>
    /// A stroke that the eraser cuts, as an app keeps the strokes that OnEndDraw hands it.
    /// </summary>
    private sealed class ErasableStroke(Polyline line) : DrawObject, IErasable
    {
        /// <summary>
        /// Starts as the one drawn line; each erase can split a part into several pieces.
        /// </summary>
        private List<Polyline> _parts = [line];

        public bool IsChanged { get; private set; }

        /// <summary>
        /// ErasePoints gives null for a part the circle misses, otherwise the pieces left of it. If
        /// every part is missed, nothing changes and false is returned.
        /// </summary>
        public bool Erase(int x, int y, int radius)
        {
            var cuts = _parts.Select(part => part.ErasePoints(x, y, radius)).ToList();
            if (cuts.All(cut => cut == null))
            {
                return false;
            }
            // Zip pairs each cut with its part, keeps an untouched part as a one-item list, then
            // flattens. For example, parts [A, B] with only B cut into B1 and B2 become [A, B1,
            // B2].
            _parts = cuts.Zip(_parts, (cut, part) => cut ?? [part]).SelectMany(parts => parts).ToList();
            return IsChanged = true;
        }

        public void ResetChanged() => IsChanged = false;

        public override void Paint(QPainter painter) => _parts.ForEach(part => part.Paint(painter));

        /// <summary>
        /// The bounds stay those of the original line, however much of it has been erased.
        /// </summary>
        protected override Rectangle GetBounds() => line.Bounds;
    }

    /// <summary>
    /// The root Item's property item is bound to child, so the snippet must give the tested item
    /// the id child.
    /// </summary>
    private static T LoadItem<T>(AuroraApplication application, string module, string qml) where T : class
    {
        // In a single-$ raw interpolated string, a brace opens an interpolation, so the QML braces
        // are written as interpolated "{" and "}" strings.
        Assert.True(application.Load(QtThread.WriteQml($"""
            import QtQuick 2.0
            import {module} 1.0
            Item {"{"}
                property Item item: child
                {qml}
            {"}"}
            """)));
        // IsType fails unless QML produced exactly T, and returns the object cast to T.
        return Assert.IsType<T>(application.RootObject.GetProperty("item"));
    }

    [Fact]
    public void CanvasDrawsStrokesAndErasesThem() => QtThread.Run(() =>
    {
        DrawCanvasComponent.Register();
        using var application = new AuroraApplication([]);
        var canvas = LoadItem<DrawCanvasComponent>(application, "Ralnomex.Components", "DrawCanvasComponent { id: child; width: 200; height: 100 }");
        var ended = new List<(List<DrawObject> Drawings, List<DrawObject> Changed)>();
        // Records each call and, as an app would, adds every drawn Polyline back into the zone as
        // an ErasableStroke, so the later erase has something to cut.
        canvas.OnEndDraw = (zone, drawings, changed) =>
        {
            ended.Add((drawings, changed));
            drawings.ForEach(drawing => zone.Add(new ErasableStroke((Polyline)drawing)));
        };
        canvas.AddDrawZone(0, 0, 200, 100);

        // Pressing does nothing while the canvas is not yet in the Draw state.
        Assert.False(canvas.Pressed(20, 50));
        canvas.CurrentState = DrawCanvasComponent.State.Draw;
        Assert.True(canvas.Pressed(20, 50));
        // Sixteen moves along y = 50, from x 30 to 180 in steps of 10.
        for (var x = 30; x <= 180; x += 10)
        {
            canvas.PositionChanged(x, 50);
        }
        canvas.Released(180, 50);
        using (var drawn = canvas.PaintToImage())
        {
            // (100, 50) lies on the red stroke; (100, 20) is 30 pixels off it and stays
            // transparent.
            Assert.Equal(Red, drawn.Pixel(100, 50));
            Assert.Equal(0, drawn.Pixel(100, 20).A);
        }

        canvas.CurrentState = DrawCanvasComponent.State.Erase;
        // A press and release in place still erases. The gap at 100 leaves the stroke on both
        // sides, so (40, 50) keeps its red.
        Assert.True(canvas.Pressed(100, 50));
        canvas.Released(100, 50);
        canvas.CurrentState = DrawCanvasComponent.State.None;
        using var erased = canvas.PaintToImage();
        Assert.Equal(0, erased.Pixel(100, 50).A);
        Assert.Equal(Red, erased.Pixel(40, 50));

        // The first call carries the new stroke. The second, from erasing, has no drawings and
        // reports the one stroke it cut in Changed.
        Assert.Equal(2, ended.Count);
        Assert.Single(ended[0].Drawings);
        Assert.Empty(ended[1].Drawings);
        Assert.Single(ended[1].Changed);
    });

    [Fact]
    public void CanvasHandsOnAStrokeAfterTwoSecondsWithoutContact() => QtThread.Run(() =>
    {
        DrawCanvasComponent.Register();
        // A new application, so that the idle timer's thread is the first to post to it.
        using var application = new AuroraApplication([]);
        var canvas = LoadItem<DrawCanvasComponent>(application, "Ralnomex.Components", "DrawCanvasComponent { id: child; width: 200; height: 100 }");
        var ended = 0;
        // Sums the drawings over all calls, so the wait below holds only at exactly one stroke.
        canvas.OnEndDraw = (zone, drawings, changed) => ended += drawings.Count;
        canvas.AddDrawZone(0, 0, 200, 100);
        canvas.CurrentState = DrawCanvasComponent.State.Draw;
        Assert.True(canvas.Pressed(20, 50));
        canvas.PositionChanged(100, 50);
        // Released alone does not hand on the stroke. The wait allows up to 6000 ms, well past the
        // two seconds in the test's name.
        canvas.Released(100, 50);

        Assert.True(QTest.QWaitFor(() => ended == 1, 6000));
    });

    [Fact]
    public void PopupPaintsItsBodyAndCorner() => QtThread.Run(() =>
    {
        PopupComponent.Register();
        using var application = new AuroraApplication([]);
        // With a bottom corner of size 20, the body's bottom edge is at 100 - 20 = 80.
        var popup = LoadItem<PopupComponent>(application, "Ralnomex.Components", "PopupComponent { id: child; width: 120; height: 100 }");
        popup.Color = Color.Blue;
        popup.Radius = 20;
        popup.CornerSide = PopupComponent.Side.Bottom;
        popup.CornerSize = 20;

        using var image = popup.PaintToImage();
        // (60, 40) is inside the body. (1, 1) lies outside the curve of the 20-pixel rounded
        // corner.
        Assert.Equal(Blue, image.Pixel(60, 40));
        Assert.Equal(0, image.Pixel(1, 1).A);
        // The pointer hangs below the body near its left end, where the body's bottom edge is at 80.
        Assert.Equal(Blue, image.Pixel(50, 85));
        // (100, 85) is beside the pointer, below the body, and stays empty.
        Assert.Equal(0, image.Pixel(100, 85).A);

        // On the right, the pointer starts below the top-right corner, whatever the top-left one is.
        popup.TopLeftRadius = 40;
        popup.TopRightRadius = 0;
        popup.CornerSide = PopupComponent.Side.Right;
        using var right = popup.PaintToImage();
        Assert.Equal((Blue, 0), (right.Pixel(110, 30), right.Pixel(110, 70).A));

        // A border reaches the item's right and bottom edges, as it reaches its top.
        popup.CornerSide = PopupComponent.Side.None;
        popup.BorderWidth = 4;
        popup.BorderColor = Color.Red;
        popup.BorderStyle = PopupComponent.BorderStyles.SolidLine;
        using var bordered = popup.PaintToImage();
        // With a 4-pixel border on a 120 by 100 item, each sample lies within 4 pixels of an edge:
        // 1 from the top, 2 from the right and 2 from the bottom.
        Assert.Equal([Red, Red, Red], new[] { bordered.Pixel(60, 1), bordered.Pixel(118, 50), bordered.Pixel(60, 98) });
    });

    [Fact]
    public void CustomItemPaintsAtItsSize() => QtThread.Run(() =>
    {
        // Registers Marker under the module that LoadItem imports, before any QML names it.
        Qml.RegisterPaintedQuickItemType<Marker>("Ralnomex.Tests", 1, 0);
        using var application = new AuroraApplication([]);
        var marker = LoadItem<Marker>(application, "Ralnomex.Tests", "Marker { id: child; width: 40; height: 30 }");

        using var image = marker.PaintToImage();
        Assert.True(marker.MadeByFactory);
        Assert.Equal((40f, 30f), marker.PaintedSize);
        // The image takes the item's size. (20, 15) is the ellipse's centre, while (1, 1) is
        // outside the ellipse.
        Assert.Equal((40, 30), (image.Width, image.Height));
        Assert.Equal(Blue, image.Pixel(20, 15));
        Assert.Equal(0, image.Pixel(1, 1).A);
        // QML's child item is the very .NET object LoadItem returned.
        Assert.Same(marker, Assert.Single(application.RootObject.ChildItems()));
    });

    [Fact]
    public void ImageProviderServesResourceImagesToQml() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();
        engine.AddImageProvider("resources", new ResourcesImageProvider(typeof(PaintingTests).Assembly));
        using var component = new QQmlComponent(engine);
        component.SetData("""
            import QtQuick 2.0
            Item {
                property Image square: Image { source: "image://resources/Square.ppm?scale=2" }
                property Image missing: Image { source: "image://resources/Missing.ppm" }
            }
            """);
        using var root = component.Create();

        var square = (QQuickItem)root.GetProperty("square");
        Assert.Equal((8f, 4f), (square.ImplicitWidth, square.ImplicitHeight));
        var missing = (QQuickItem)root.GetProperty("missing");
        // A missing resource leaves the Image in status 3, the Error value of QtQuick's
        // Image.Status.
        Assert.Equal(3, missing.GetProperty("status"));
        engine.RemoveImageProvider("resources");
    });

    [Fact]
    public void QuickWindowIsGrabbed() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlApplicationEngine();
        engine.LoadData("""
            import QtQuick 2.0
            import QtQuick.Window 2.0
            Window { visible: true; width: 50; height: 40; color: "#0000ff" }
            """);
        var window = Assert.IsType<QQuickWindow>(Assert.Single(engine.RootObjects()));
        // Waits up to 5 seconds for the window to be exposed before grabbing, so that there is
        // rendered content.
        Assert.True(QTest.QWaitFor(() => window.IsExposed, 5000));

        using var grabbed = window.GrabWindow();
        Assert.Equal((50, 40), (grabbed.Width, grabbed.Height));
        // The centre of the grab shows the window's blue colour, with no content item covering it.
        Assert.Equal(Blue, grabbed.Pixel(25, 20));
        Assert.Equal(0f, window.ContentItem.X);
    });
}
