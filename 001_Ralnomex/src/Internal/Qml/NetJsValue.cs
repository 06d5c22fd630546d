/*
 * Wraps a native JavaScript value handle and forwards each read, write and call to its native
 * entry point. Values going in are packed into temporary variants or lists that are disposed right
 * after the call. Returned variant handles pass through Unpack, which converts them and frees
 * them. DynamicJsValue maps dynamic member, index and invoke operations onto the same methods, so
 * both views share one handle.
 */
using System;
using System.Dynamic;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Wraps a native JavaScript value. Values read from it come back as NetVariant.AsObject
    /// returns them.
    /// </summary>
    internal class NetJsValue : BaseDisposable, INetJsValue
    {
        public NetJsValue(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        public bool IsCallable => NetJsValueInterop.IsCallable(Container) == 1;

        public bool IsArray => NetJsValueInterop.IsArray(Container) == 1;

        public object GetProperty(string propertyName)
        {
            return Unpack(NetJsValueInterop.GetProperty(Container, propertyName));
        }

        public void SetProperty(string propertyName, object value)
        {
            // The packed variant lives only for the native call; the using block destroys it
            // afterwards.
            using (var variant = NetVariant.From(value))
            {
                NetJsValueInterop.SetProperty(Container, propertyName, variant.Container);
            }
        }

        public object GetItemAtIndex(int arrayIndex)
        {
            return Unpack(NetJsValueInterop.GetItemAtIndex(Container, arrayIndex));
        }

        public object Call(params object[] parameters)
        {
            // Each parameter is packed into the list in order, and the list is freed once the call
            // returns.
            using (var list = NetVariantList.From(parameters))
            {
                return Unpack(NetJsValueInterop.Call(Container, list.Container));
            }
        }

        /// <summary>
        /// A view of the value for dynamic code: members read and write properties, an index reads
        /// an array item, and invoking it calls the function.
        /// </summary>
        public object AsDynamic()
        {
            return new DynamicJsValue(this);
        }

        private static object Unpack(IntPtr variant)
        {
            // A zero handle gives null. Any other handle is wrapped as owned, so disposing the
            // wrapper frees the native variant after AsObject has read its value.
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
        /// Runs only when this wrapper owns its handle. Wrappers built with ownsContainer false
        /// leave the native value alone.
        /// </summary>
        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetJsValueInterop.Destructor(container);
        }

        /// <summary>
        /// Also an INetJsValue, so the extensions on INetJsValue apply to what AsDynamic returns.
        /// </summary>
        private sealed class DynamicJsValue : DynamicObject, INetJsValue
        {
            private readonly NetJsValue _value;

            internal DynamicJsValue(NetJsValue value)
            {
                _value = value;
            }

            public bool IsCallable => _value.IsCallable;
            public bool IsArray => _value.IsArray;
            public object GetProperty(string propertyName) => _value.GetProperty(propertyName);
            public void SetProperty(string propertyName, object value) => _value.SetProperty(propertyName, value);
            public object GetItemAtIndex(int arrayIndex) => _value.GetItemAtIndex(arrayIndex);
            public object Call(params object[] parameters) => _value.Call(parameters);
            /// <summary>
            /// Disposes the wrapped NetJsValue itself, so the wrapper that AsDynamic was called on
            /// loses its handle too.
            /// </summary>
            public void Dispose() => _value.Dispose();

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                // Returning true for every name means each member access reaches the native side
                // and the binder never reports a missing member.
                result = _value.GetProperty(binder.Name);
                return true;
            }

            public override bool TrySetMember(SetMemberBinder binder, object value)
            {
                _value.SetProperty(binder.Name, value);
                return true;
            }

            public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
            {
                // Only the first index is read, through Convert.ToInt32, so d[2L] reads item 2.
                result = _value.GetItemAtIndex(Convert.ToInt32(indexes[0]));
                return true;
            }

            public override bool TryInvoke(InvokeBinder binder, object[] args, out object result)
            {
                result = _value.Call(args);
                return true;
            }
        }
    }
}
