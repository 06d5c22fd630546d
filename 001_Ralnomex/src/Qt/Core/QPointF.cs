/*
 * Wraps a native floating-point point: the public constructor allocates a new one natively, and
 * disposal destroys it through the interop destructor.
 */
using System;

using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Wraps a native floating-point point.
    /// </summary>
    public class QPointF : NetQTObject
    {
        public QPointF() : base(QPointFInterop.Constructor())
        {
        }

        /// <summary>
        /// Wraps an existing native point instead of allocating a new one.
        /// </summary>
        internal QPointF(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            QPointFInterop.Destructor(container);
        }
    }
}
