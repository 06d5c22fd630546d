/*
 * Wraps a native script engine handle and evaluates script text through interop, converting the
 * raw result into a NetJsValue and returning it as a dynamic object.
 */
using System;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Qml {
    public abstract class QJSEngine : QObject {
        internal QJSEngine (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer) {

        }

        public object Evaluate (string program, string filename = null, int lineNumber = 0) {
            var r = QJSEngineInterop.Evaluate (Container, program, filename, lineNumber);
            var value = new NetJsValue (r);
            return value.AsDynamic ();
        }
    }
}
