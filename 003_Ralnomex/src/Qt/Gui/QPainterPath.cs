/*
 * Wraps a native painter path. The public constructor makes an empty owned path, builder methods
 * such as MoveTo, LineTo, ArcTo and AddRect append to it through interop, and set operations
 * return new paths. Disposal destroys the native path when it is owned.
 */
using System;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Gui
{
    public class QPainterPath: BaseDisposable
    {
        public QPainterPath()
            : base(QPainterPathInterop.Create(), true)
        {
        }

        /// <summary>
        /// Adopts an existing native path and owns it unless told otherwise; it wraps the results
        /// of the set operations.
        /// </summary>
        internal QPainterPath(IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
            => QPainterPathInterop.Destroy(ptr);
        public void AddRect(float x, float y, float width, float height)
            => QPainterPathInterop.AddRect(Handle, x, y, width, height);
        public void AddRoundedRect(
            float x, float y, float w, float h,
            float xRadius, float yRadius, bool absoluteSize
        )
            => QPainterPathInterop.AddRoundedRect(Handle, x, y, w, h, xRadius, yRadius, absoluteSize);
        
        public void LineTo(float x, float y) => QPainterPathInterop.LineTo(Handle, x, y);
        public void MoveTo(float x, float y) => QPainterPathInterop.MoveTo(Handle, x, y);
        public void CloseSubpath() => QPainterPathInterop.CloseSubpath(Handle);
        
        /// <summary>
        /// Both path arguments must be non-null, because their Handle is read directly.
        /// </summary>
        public void ConnectPath(QPainterPath connectPath)
            => QPainterPathInterop.ConnectPath(Handle, connectPath.Handle);
        public void AddPath(QPainterPath addPath)
            => QPainterPathInterop.AddPath(Handle, addPath.Handle);
        public void ArcTo(float x, float y, float w, float h, float startAngle, float sweepLength)
            => QPainterPathInterop.ArcTo(Handle, x, y, w, h, startAngle, sweepLength);
        public void ArcMoveTo(float x, float y, float w, float h, float angle)
            => QPainterPathInterop.ArcMoveTo(Handle, x, y, w, h, angle);

        /// <summary>
        /// Each set operation wraps the native result in a new owning path, so the caller must
        /// dispose it separately from this path and from the argument.
        /// </summary>
        public QPainterPath Intersected(QPainterPath intersected)
            => new QPainterPath(QPainterPathInterop.Intersected(Handle, intersected.Handle));
        public QPainterPath Subtracted(QPainterPath subtracted)
            => new QPainterPath(QPainterPathInterop.Subtracted(Handle, subtracted.Handle));
        public QPainterPath United(QPainterPath united)
            => new QPainterPath(QPainterPathInterop.United(Handle, united.Handle));
        public QPainterPath Simplified()
            => new QPainterPath(QPainterPathInterop.Simplified(Handle));
        public QPainterPath ToReversed()
            => new QPainterPath(QPainterPathInterop.ToReversed(Handle));
    }
}
