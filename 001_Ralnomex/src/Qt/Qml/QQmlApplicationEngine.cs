/*
 * Loads QML into a native application engine from a file path or from inline data, then lists the
 * root objects it created. Each call forwards this wrapper's native container to the interop
 * layer.
 */
using System;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;
using System.Linq;

namespace Ralnomex.Qt.Qml {
    public sealed class QQmlApplicationEngine : QQmlEngine {
        public QQmlApplicationEngine () : base (1) {

        }

        internal QQmlApplicationEngine (IntPtr existingEngine) : base (existingEngine, 1, true) {

        }

        internal QQmlApplicationEngine (IntPtr existingEngineContainer, bool ownsContainer = true) : base (existingEngineContainer, ownsContainer) {

        }

        public void Load (string path) {
            QQmlApplicationEngineInterop.Load (Container, path);
        }

        public void LoadData(string data) {
            QQmlApplicationEngineInterop.LoadData (Container, data);
        }

        /// <summary>
        /// The native list is wrapped and disposed once converted; entries that are not QObject are
        /// dropped by OfType, so the array can be shorter than the native list.
        /// </summary>
        public QObject[] RootObjects () {
            var data = QQmlApplicationEngineInterop.RootObjects (Container);
            using (var list = new NetVariantList (data)) {
                return list.ToObjects ().OfType<QObject> ().ToArray ();
            }
        }
    }
}
