using System;
using System.Reflection;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Wraps a native QObject. Properties and methods can be reached by name; values cross as
    /// native variants, so they come back as NetVariant.AsObject returns them.
    /// </summary>
    public class QObject : BaseDisposable
    {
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

        protected override void DisposeUnmanaged(IntPtr container)
        {
            QObjectInterop.Destructor(container);
        }
    }
}
