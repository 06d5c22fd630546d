using System;
using System.Reflection;
using System.Runtime.InteropServices;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Wraps a native QObject. Properties, methods and signals can be reached by name; values
    /// cross as native variants, so they come back as NetVariant.AsObject returns them.
    /// </summary>
    public class QObject : BaseDisposable, IQObject
    {
        private delegate IntPtr AttachDel(IntPtr qObject, string name, IntPtr del, ref byte result);

        protected internal QObject(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        /// <summary>
        /// Wraps an existing native object in T through its (IntPtr, bool) constructor, which may be
        /// internal. IntPtr.Zero gives null.
        /// </summary>
        internal static T CreateQObject<T>(IntPtr container, bool ownsContainer) where T : QObject
        {
            if (container == IntPtr.Zero)
            {
                return null;
            }

            return (T)Activator.CreateInstance(
                typeof(T),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                new object[] { container, ownsContainer },
                null);
        }

        /// <summary>
        /// False once the wrapper is disposed or while it has no native object yet.
        /// </summary>
        protected bool IsAccessible => Container != IntPtr.Zero;

        protected T Get<T>(Func<IntPtr, T> getter)
        {
            return IsAccessible ? getter(Container) : default(T);
        }

        protected void Set<T>(Action<IntPtr, T> setter, T value)
        {
            if (IsAccessible)
            {
                setter(Container, value);
            }
        }

        protected void Invoke(Action<IntPtr> action)
        {
            if (IsAccessible)
            {
                action(Container);
            }
        }

        protected void Invoke<T>(Action<IntPtr, T> action, T value)
        {
            if (IsAccessible)
            {
                action(Container, value);
            }
        }

        /// <summary>
        /// Throws when the object has no property of that name.
        /// </summary>
        public object GetProperty(string propertyName)
        {
            byte result = 0;
            var variant = QObjectInterop.GetProperty(Container, propertyName, ref result);
            if (result != 1)
            {
                throw new InvalidOperationException($"Could not read property {propertyName}");
            }

            using (var netVariant = new NetVariant(variant, true))
            {
                return netVariant.AsObject();
            }
        }

        /// <summary>
        /// Throws when the object has no property of that name or the value does not fit it.
        /// </summary>
        public void SetProperty(string propertyName, object value)
        {
            byte result = 0;
            using (var netVariant = NetVariant.From(value))
            {
                QObjectInterop.SetProperty(Container, propertyName, netVariant.Container, ref result);
            }

            if (result != 1)
            {
                throw new InvalidOperationException($"Could not write property {propertyName}");
            }
        }

        /// <summary>
        /// Calls the method that has this name and as many parameters as given, and returns its
        /// result, or null for a void method. Throws when no such method can be called.
        /// </summary>
        public object InvokeMethod(string methodName, params object[] parameters)
        {
            byte result = 0;
            IntPtr variant;
            using (var list = NetVariantList.From(parameters))
            {
                variant = QObjectInterop.InvokeMethod(Container, methodName, list.Container, ref result);
            }

            if (result != 1)
            {
                throw new InvalidOperationException($"Could not invoke method {methodName}");
            }

            if (variant == IntPtr.Zero)
            {
                return null;
            }

            using (var netVariant = new NetVariant(variant, true))
            {
                return netVariant.AsObject();
            }
        }

        /// <summary>
        /// The meta-object of the object's class: its name, superclass, methods, properties and
        /// enumerators.
        /// </summary>
        public QMetaObject MetaObject => new QMetaObject(QObjectInterop.MetaObject(Container));

        /// <summary>
        /// Calls the handler with the signal's arguments each time the signal is emitted, until the
        /// returned connection is disposed. Throws when the object has no signal of that name.
        /// </summary>
        public IDisposable AttachSignal(string signalName, SignalHandler handler)
        {
            return Attach(QObjectInterop.AttachSignal, signalName, handler);
        }

        /// <summary>
        /// Like AttachSignal, for the signal that notifies changes of the property.
        /// </summary>
        public IDisposable AttachNotifySignal(string propertyName, SignalHandler handler)
        {
            return Attach(QObjectInterop.AttachNotifySignal, propertyName, handler);
        }

        private IDisposable Attach(AttachDel attach, string name, SignalHandler handler)
        {
            NetDelegateCallbacksImpl.EnsureRegistered();

            // The handle keeps the handler alive while the native delegate may call it; the
            // connection owns the native delegate once it exists.
            var handle = GCHandle.Alloc(handler);
            var del = NetDelegateInterop.Create(GCHandle.ToIntPtr(handle));
            byte result = 0;
            var connection = attach(Container, name, del, ref result);
            if (result != 1)
            {
                NetDelegateInterop.Destroy(del);
                handle.Free();
                throw new InvalidOperationException($"Could not attach to signal {name}");
            }

            return new SignalConnection(connection, handle);
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            QObjectInterop.Destructor(container);
        }

        /// <summary>
        /// Disposing disconnects the handler and lets it go.
        /// </summary>
        private sealed class SignalConnection : IDisposable
        {
            private IntPtr _connection;
            private GCHandle _handle;

            internal SignalConnection(IntPtr connection, GCHandle handle)
            {
                _connection = connection;
                _handle = handle;
            }

            public void Dispose()
            {
                if (_connection == IntPtr.Zero)
                {
                    return;
                }

                QObjectSignalConnectionInterop.Destructor(_connection);
                _connection = IntPtr.Zero;
                _handle.Free();
            }
        }
    }
}
