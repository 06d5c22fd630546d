/*
 * Forwards drawing calls to the native painter through QPainterInterop, always passing the wrapped
 * handle. SetPen and SetBrush turn the colour string into a registered id, use it for that one
 * call and free it at once, so no colour ids are kept between calls. Save and Restore push and pop
 * the painter state, so they come in pairs. Translate and Scale change the coordinates that later
 * drawing calls use, and the clip limits where they paint.
 */
using System;

using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Wraps the native painter handed to a painted item for one paint call; the wrapper never owns
    /// it. Enum values are Qt's own.
    /// </summary>
    public class QPainter : NetQTObject
    {
        /// <summary>
        /// Flags, so several hints can be OR-ed into one value.
        /// </summary>
        [Flags]
        public enum RenderHint
        {
            Antialiasing = 0x01
        }

        [Flags]
        public enum ImageConversionFlag
        {
            AutoColor = 0x00000000
        }

        public enum PenStyle
        {
            NoPen = 0,
            SolidLine = 1,
            DashLine = 2,
            DotLine = 3,
            DashDotLine = 4,
            DashDotDotLine = 5,
            CustomDashLine = 6
        }

        public enum PenCapStyle
        {
            FlatCap = 0x00,
            RoundCap = 0x20
        }

        public enum PenJoinStyle
        {
            MiterJoin = 0x00,
            RoundJoin = 0x80
        }

        internal QPainter(IntPtr container) : base(container, false)
        {
        }

        public void Save()
        {
            QPainterInterop.Save(Container);
        }

        public void Restore()
        {
            QPainterInterop.Restore(Container);
        }

        /// <summary>
        /// After Translate(10, 5), DrawPoint(0, 0) lands at (10, 5) in the coordinates that were in
        /// force before.
        /// </summary>
        public void Translate(float dx, float dy)
        {
            QPainterInterop.Translate(Container, dx, dy);
        }

        public void Scale(float sx, float sy)
        {
            QPainterInterop.Scale(Container, sx, sy);
        }

        public void SetOpacity(float opacity)
        {
            QPainterInterop.SetOpacity(Container, opacity);
        }

        public void SetRenderHint(RenderHint hint, bool on = true)
        {
            // The bool goes to the native call as a byte: SetRenderHint(Antialiasing, false)
            // passes 0 and turns the hint off.
            QPainterInterop.SetRenderHint(Container, hint, (byte)(on ? 1 : 0));
        }

        /// <summary>
        /// The colour is any name or "#RRGGBB" / "#AARRGGBB" string that Qt reads as a colour.
        /// </summary>
        public void SetPen(string color, int width, PenStyle style, PenCapStyle capStyle, PenJoinStyle joinStyle)
        {
            var colorId = QPainterInterop.RegisterColor(Container, color);
            // Style, cap and join go as separate ints, so RoundCap 0x20 and RoundJoin 0x80 reach
            // Qt unchanged.
            QPainterInterop.SetPen(Container, colorId, width, (int)style, (int)capStyle, (int)joinStyle);
            // Freed in the same call, so each SetPen or SetBrush registers a fresh id.
            QPainterInterop.FreeColor(Container, colorId);
        }

        public void SetBrush(string color)
        {
            var colorId = QPainterInterop.RegisterColor(Container, color);
            QPainterInterop.SetBrush(Container, colorId);
            QPainterInterop.FreeColor(Container, colorId);
        }

        public void SetClipRect(int x, int y, int width, int height, Qt.ClipOperation operation)
        {
            QPainterInterop.SetClipRect(Container, x, y, width, height, (int)operation);
        }

        public void DrawEllipse(int x, int y, int width, int height)
        {
            QPainterInterop.DrawEllipse(Container, x, y, width, height);
        }

        public void DrawPoint(int x, int y)
        {
            QPainterInterop.DrawPoint(Container, x, y);
        }

        public void DrawPolyline(QPainterPoint[] points)
        {
            // The array length is the point count: an empty array passes 0, and a null array
            // throws before the native call.
            QPainterInterop.DrawPolyline(Container, points, points.Length);
        }

        public void DrawPath(QPainterPath path)
        {
            QPainterInterop.DrawPath(Container, path.Container);
        }
    }
}
