/*
 * Wraps a native floating-point rectangle: the public constructor allocates a new one natively,
 * and disposal destroys it through the interop destructor.
 */
using System;

using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Wraps a native floating-point rectangle.
    /// </summary>
    public class QRectF : NetQTObject
    {
        public QRectF() : base(QRectFInterop.Constructor())
        {
        }

        /// <summary>
        /// Wraps an existing native rectangle instead of allocating a new one.
        /// </summary>
        internal QRectF(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            QRectFInterop.Destructor(container);
        }
    }
}
