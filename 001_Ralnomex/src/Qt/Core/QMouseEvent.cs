using Ralnomex.Qt.Gui;

using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Only built by QEvent.CreateQEvent for the mouse and non-client-area mouse types.
    /// </summary>
    public class QMouseEvent : QInputEvent
    {
        internal QMouseEvent(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }

        /// <summary>
        /// The horizontal position of the mouse event relative to the widget that received the event.
        /// </summary>
        public int X
        {
            get
            {
                return QMouseEventInterop.X(Container);
            }
        }

        /// <summary>
        /// The vertical position of the mouse event relative to the widget that received the event.
        /// </summary>
        public int Y
        {
            get
            {
                return QMouseEventInterop.Y(Container);
            }
        }

        /// <summary>
        /// The button that caused the event.
        /// </summary>
        public Qt.MouseButtons Button
        {
            get
            {
                // Button is the single button that triggered the event, while Buttons is the full
                // mask held at that moment. Buttons can therefore hold several flags even when
                // Button holds one.
                return (Qt.MouseButtons)QMouseEventInterop.Button(Container);
            }
        }

        /// <summary>
        /// The button state when the event was generated.
        /// </summary>
        public Qt.MouseButtons Buttons
        {
            get
            {
                return (Qt.MouseButtons)QMouseEventInterop.Buttons(Container);
            }
        }
    }
}
