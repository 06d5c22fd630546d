/*
 * Wraps a native timer event that is created from a timer id. The id is read back from native code
 * on each access, and the handle is released through the interop destructor.
 */
using System;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Core
{
    public sealed class QTimerEvent : QEvent
    {
        public QTimerEvent(Int32 timerId) : base(QTimerEventInterop.Constructor(timerId))
        {

        }

        internal QTimerEvent(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {

        }

        /// <summary>
        /// The base class calls this with the raw handle, and the handle goes to the native
        /// destructor.
        /// </summary>
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QTimerEventInterop.Destructor(ptr);
        }

        public Int32 TimerId
        {
            get
            {
                return QTimerEventInterop.TimerId(Container);
            }
        }
    }
}
