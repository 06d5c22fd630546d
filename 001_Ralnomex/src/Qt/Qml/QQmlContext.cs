/*
 * Wraps a native QML context, giving managed access to its base URL, context object, engine,
 * parent context and named context properties. Each member forwards Container to
 * QQmlContextInterop. Getters that return objects wrap the returned handle through CreateQObject
 * with false. A new context is built either under an existing context or directly from an engine,
 * and either way it can take an optional parent.
 */
using System;
using Ralnomex.Qt.Core;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal;
namespace Ralnomex.Qt.Qml
{
    public sealed class QQmlContext : QObject
    {
        internal QQmlContext(IntPtr container, bool ownsContainer = true)
            : base(container, ownsContainer)
        {
        }
        /// <summary>
        /// context must be non-null because its Container is read; a null parent is sent as
        /// IntPtr.Zero.
        /// </summary>
        public QQmlContext(QQmlContext context, QObject parent = null)
            : base(QQmlContextInterop.ConstructorContext(context.Container, parent != null ? parent.Container : IntPtr.Zero))
        {

        }
        public QQmlContext(QQmlEngine engine, QObject parent = null)
            : base(QQmlContextInterop.ConstructorEngine(engine.Container, parent != null ? parent.Container : IntPtr.Zero))
        {

        }
        public QUrl BaseUrl
        {
            get
            {
                // Every read wraps the returned handle in a new QUrl.
                return new QUrl(QQmlContextInterop.BaseUrl(Container));
            }
            set
            {
                // value must be non-null because its Container is read.
                QQmlContextInterop.SetBaseUrl(Container, value.Container);
            }
        }
        public QObject ContextObject
        {
            get
            {
                return CreateQObject<QObject>(QQmlContextInterop.ContextObject(Container), false);
            }
            set
            {
                // Assigning null sends IntPtr.Zero.
                QQmlContextInterop.SetContextObject(Container, value != null ? value.Container : IntPtr.Zero);
            }
        }
        public QQmlEngine Engine
        {
            get
            {
                return CreateQObject<QQmlEngine>(QQmlContextInterop.Engine(Container), false);
            }
        }
        public QQmlContext ParentContext
        {
            get
            {
                return CreateQObject<QQmlContext>(QQmlContextInterop.ParentContext(Container), false);
            }
        }
        public bool IsValid
        {
            get
            {
                // Unlike the QHostAddress flags, any nonzero result counts as true here.
                return QQmlContextInterop.IsValid(Container) != 0;
            }
        }
        public QUrl ResolvedUrl(QUrl url)
        {
            return new QUrl(QQmlContextInterop.ResolvedUrl(Container, url.Container));
        }
        public String NameForObject(QObject obj)
        {
            return Utilities.ContainerToString(QQmlContextInterop.NameForObject(Container, obj.Container));
        }
        public Object ContextProperty(String name)
        {
            // The native value comes back wrapped in a NetVariant created with true and is
            // converted with AsObject.
            return new NetVariant(QQmlContextInterop.ContextProperty(Container, name), true).AsObject();
        }
        /// <summary>
        /// A QObject argument, or a plain null literal because QObject is the more specific
        /// overload, takes this path and sends the raw handle or IntPtr.Zero.
        /// </summary>
        public void SetContextProperty(String name, QObject obj)
        {
            QQmlContextInterop.SetContextPropertyObject(Container, name, obj != null ? obj.Container : IntPtr.Zero);
        }
        public void SetContextProperty(String name, Object value)
        {
            // Any other value is converted with NetVariant.From and the native side receives that
            // variant's container.
            QQmlContextInterop.SetContextPropertyVariant(Container, name,NetVariant.From(value).Container);
        }
    }
}
