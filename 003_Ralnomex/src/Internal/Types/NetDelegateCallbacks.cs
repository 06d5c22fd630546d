using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Must keep the same field layout as the native callback struct, because it is passed to
    /// native code by reference.
    /// </summary>
    internal struct NetDelegateCallbacks
    {
        /// <summary>
        /// Called with the handle a native delegate was created over and the arguments of the
        /// call as a native variant list, which stays owned by the native side.
        /// </summary>
        public IntPtr Invoke;
    }

    internal struct NetDelegateCallbacksInterop
    {
        /// <summary>
        /// Installs the callback table once, before the first native delegate is called.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_delegate_setCallbacks")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_delegate_setCallbacks(NetDelegateCallbacks* callbacks);
        internal extern static void SetCallbacks(ref NetDelegateCallbacks callbacks);
    }

    /// <summary>
    /// Calls the SignalHandler behind a native delegate's handle, a GCHandle that the attaching
    /// side keeps allocated for as long as the native delegate lives.
    /// </summary>
    internal class NetDelegateCallbacksImpl
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void InvokeDel(IntPtr handle, IntPtr parameters);
        private InvokeDel _invoke;
        private List<GCHandle> _handles = new List<GCHandle>();

        private static NetDelegateCallbacksImpl _instance;

        /// <summary>
        /// Created once and kept in a static field so its delegate stays alive while native code
        /// may call it.
        /// </summary>
        internal static void EnsureRegistered()
        {
            if (_instance == null)
            {
                _instance = new NetDelegateCallbacksImpl();
            }
        }

        private NetDelegateCallbacksImpl()
        {
            _invoke = Invoke;
            _handles.Add(GCHandle.Alloc(_invoke));

            var callbacks = new NetDelegateCallbacks
            {
                Invoke = Marshal.GetFunctionPointerForDelegate(_invoke)
            };
            NetDelegateCallbacksInterop.SetCallbacks(ref callbacks);
        }

        ~NetDelegateCallbacksImpl()
        {
            foreach (var handle in _handles)
            {
                handle.Free();
            }
            _handles.Clear();
        }

        private void Invoke(IntPtr handle, IntPtr parameters)
        {
            var handler = (SignalHandler)GCHandle.FromIntPtr(handle).Target;
            using (var list = new NetVariantList(parameters, false))
            {
                handler(list.ToObjects().ToList());
            }
        }
    }
}
