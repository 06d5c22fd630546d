/*
 * Wraps a native painter path handle held in Container and forwards each drawing call to
 * QPainterPathInterop. The public constructor creates a fresh native path, while the internal one
 * adopts an existing handle and by default takes ownership of it. DisposeUnmanaged releases the
 * handle through the interop destructor. Intersected, Subtracted, United, Simplified and
 * ToReversed each wrap a handle returned by native code in a new owning QPainterPath.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Interop;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Gui
{
    public class QPainterPath : NetQTObject
    {
        public QPainterPath() : base(QPainterPathInterop.Constructor())
        {

        }

        /// <summary>
        /// Adopts a native handle; with ownsContainer left at true, disposing this wrapper destroys
        /// that handle.
        /// </summary>
        internal QPainterPath(IntPtr existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {

        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QPainterPathInterop.Destructor(ptr);
        }

        public void AddRect(float x, float y, float width, float height)
        {
            QPainterPathInterop.AddRect(Container, x, y, width, height);
        }

        public void AddRoundedRect(float x, float y, float w, float h, float xRadius, float yRadius, bool absoluteSize)
        {
            // The interop takes a byte flag, so absoluteSize is sent as 1 for true and 0 for
            // false.
            QPainterPathInterop.AddRoundedRect(Container, x, y, w, h, xRadius, yRadius, (byte)(absoluteSize ? 1 : 0));
        }

        public void LineTo(float x, float y)
        {
            QPainterPathInterop.LineTo(Container, x, y);
        }

        public void MoveTo(float x, float y)
        {
            QPainterPathInterop.MoveTo(Container, x, y);
        }

        public void CloseSubpath()
        {
            QPainterPathInterop.CloseSubpath(Container);
        }

        public void ConnectPath(QPainterPath connectPath)
        {
            // connectPath.Container is read directly, so a null argument throws
            // NullReferenceException before any native call.
            QPainterPathInterop.ConnectPath(Container, connectPath.Container);
        }

        public void AddPath(QPainterPath addPath)
        {
            QPainterPathInterop.AddPath(Container, addPath.Container);
        }

        public void ArcTo(float x, float y, float w, float h, float startAngle, float sweepLength)
        {
            QPainterPathInterop.ArcTo(Container, x, y, w, h, startAngle, sweepLength);
        }

        public void ArcMoveTo(float x, float y, float w, float h, float angle)
        {
            QPainterPathInterop.ArcMoveTo(Container, x, y, w, h, angle);
        }

        public QPainterPath Intersected(QPainterPath intersected)
        {
            // The returned wrapper uses the internal constructor with ownsContainer defaulting to
            // true, so the caller must dispose it to release the native result.
            return new QPainterPath(QPainterPathInterop.Intersected(Container, intersected.Container));
        }

        public QPainterPath Subtracted(QPainterPath subtracted)
        {
            return new QPainterPath(QPainterPathInterop.Subtracted(Container, subtracted.Container));
        }

        public QPainterPath United(QPainterPath united)
        {
            return new QPainterPath(QPainterPathInterop.United(Container, united.Container));
        }

        public QPainterPath Simplified()
        {
            return new QPainterPath(QPainterPathInterop.Simplified(Container));
        }

        public QPainterPath ToReversed()
        {
            return new QPainterPath(QPainterPathInterop.ToReversed(Container));
        }
    }
}
