/*
 * Wraps a native Quick window, which can be built under a parent window, and exposes window
 * capture and the content item.
 */
using System;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Qt.Quick {
    public class QQuickWindow : QWindow {
        /// <summary>
        /// The parent is dereferenced directly, so it must not be null.
        /// </summary>
        public QQuickWindow (QWindow parent) : this (QQuickWindowInterop.ConstructorParent (parent.Container)) {

        }

        internal QQuickWindow (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer) {

        }

        /// <summary>
        /// A zero handle from interop gives null rather than an empty image.
        /// </summary>
        public QImage GrabWindow () {
            var r = QQuickWindowInterop.GrabWindow (Container);
            if (r == IntPtr.Zero) {
                return null;
            }

            return new QImage (r);
        }

        public QQuickItem ContentItem {
            get {
                var c = QQuickWindowInterop.ContentItem (Container);
                // The content item is wrapped unowned, or null when there is none.
                return QQuickItem.CreateQQuickItem (c);
            }
        }
    }
}
