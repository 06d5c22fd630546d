/*
 * Wraps a native QML component that compiles QML against an engine, from a file name, a URL or
 * inline data, and then creates objects from it. Each public constructor builds the native
 * component through interop and passes a zero handle when no parent is given. After loading,
 * callers can check Status, IsReady or Errors before calling Create, which wraps the new native
 * object as an owned QObject. Status, progress, errors and the creation context are read from
 * native state on every access.
 */
using System;
using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Qml {
    public sealed class QQmlComponent : QObject {
        public enum CompilationModeEnum {
            PreferSynchronous,
            Asynchronous
        }

        /// <summary>
        /// The cast in Status relies on these members keeping their implicit values 0 to 3 in this
        /// order, matching the integers the interop layer returns.
        /// </summary>
        public enum StatusEnum {
            Null,
            Ready,
            Loading,
            Error
        }

        internal QQmlComponent (IntPtr container, bool ownsContainer = true) : base(container, ownsContainer) {
        }

        public QQmlComponent (QQmlEngine engine, QObject parent = null) : base (
            QQmlComponentInterop.Constructor (engine.Container, parent != null ? parent.Container : IntPtr.Zero)) {

        }

        public QQmlComponent (QQmlEngine engine, string fileName, CompilationModeEnum mode = CompilationModeEnum.PreferSynchronous, QObject parent = null) : base (
            QQmlComponentInterop.Constructor (engine.Container, fileName, (int)mode, parent != null ? parent.Container : IntPtr.Zero)) {

        }

        public QQmlComponent (QQmlEngine engine, QUrl url, CompilationModeEnum mode = CompilationModeEnum.PreferSynchronous, QObject parent = null) : base (
            QQmlComponentInterop.Constructor (engine.Container, url.Container, (int)mode, parent != null ? parent.Container : IntPtr.Zero)) {

        }
        public QObject Create (QQmlContext context = null) {
            return Create<QObject> (context);
        }

        /// <summary>
        /// A null context goes to native code as a zero handle. The result is wrapped with
        /// ownership set to true, unlike the unowned wrapper that CreationContext returns.
        /// </summary>
        public T Create<T> (QQmlContext context = null) where T : QObject {
            var o = QQmlComponentInterop.Create (this.Container, context != null ? context.Container : IntPtr.Zero);
            return QObject.CreateQObject<T> (o, true);
        }

        public float Progress { get { return QQmlComponentInterop.Progress (Container); } }

        public StatusEnum Status { get { return (StatusEnum)QQmlComponentInterop.Status (Container); } }

        public QUrl Url { get { return new QUrl (QQmlComponentInterop.Url (Container)); } }

        /// <summary>
        /// A zero handle gives null; otherwise each read builds a fresh unowned wrapper, so two
        /// reads return distinct managed objects for the same context.
        /// </summary>
        public QQmlContext CreationContext {
            get {
                var ctx = QQmlComponentInterop.CreationContext (Container);
                if (ctx == IntPtr.Zero) {
                    return null;
                }

                return new QQmlContext (ctx, false);
            }
        }

        public void LoadUrl (QUrl url) {
            QQmlComponentInterop.LoadUrl (Container, url.Container);
        }

        public void SetData (string data, QUrl url = null) {
            QQmlComponentInterop.SetData (Container, data, url != null ? url.Container : IntPtr.Zero);
        }

        /// <summary>
        /// Interop returns an integer flag, and only exactly 1 reads as true; IsNull and IsReady
        /// follow the same rule.
        /// </summary>
        public bool IsError { get { return QQmlComponentInterop.IsError (Container) == 1; } }

        public bool IsNull { get { return QQmlComponentInterop.IsNull (Container) == 1; } }

        public bool IsReady { get { return QQmlComponentInterop.IsReady (Container) == 1; } }

        public QQmlError[] Errors () {
            var data = QQmlComponentInterop.Errors (Container);
            using (var list = new NetVariantList (data)) {
                return list.ToObjects ().OfType<QQmlError> ().ToArray ();
            }
        }
    }
}
