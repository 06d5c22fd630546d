/*
 * Wraps an existing native input event and reads its keyboard modifiers from the container on each
 * access.
 */
using System;

namespace Ralnomex.Qt.Core
{
    public class QInputEvent : QEvent
    {
        /// <summary>
        /// Internal only, so input events come from existing native pointers.
        /// </summary>
        internal QInputEvent(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }

        public Qt.KeyboardModifier Modifiers
        {
            get
            {
                return (Qt.KeyboardModifier)QInputEventInterop.Modifiers(Container);
            }
        }
    }
}
