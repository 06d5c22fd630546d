/*
 * Wraps an existing native view handle as a QQuickWindow, owned by default.
 */
using System;

namespace Ralnomex.Qt.Quick {
    public class QQuickView : QQuickWindow {
        internal QQuickView (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer) {

        }
    }
}
