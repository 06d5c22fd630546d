using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Must keep the same field layout as the native callback struct, because it is passed to
    /// native code by reference.
    /// </summary>
    internal struct NetTypeManagerCallbacks
    {
        /// <summary>
        /// Called with the full name of a .NET type when native code needs a new object of it;
        /// returns the object id under which the object is tracked.
        /// </summary>
        public IntPtr CreateObject;
    }

    internal struct NetTypeManagerCallbacksInterop
    {
        /// <summary>
        /// Installs the callback table once, before the first type info is handed out.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_type_manager_setCallbacks")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_type_manager_setCallbacks(NetTypeManagerCallbacks* callbacks);
        internal extern static void SetCallbacks(ref NetTypeManagerCallbacks callbacks);
    }

    /// <summary>
    /// Hands native code the .NET types it creates objects of, and creates those objects when it
    /// asks. A created object stays in the ObjectIdReferenceTracker under its object id.
    /// </summary>
    internal static class NetTypeManager
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate ulong CreateObjectDel([MarshalAs(UnmanagedType.LPWStr)] string typeName);

        // Kept in a static field so the delegate stays alive while native code may call it.
        private static CreateObjectDel _createObject;

        internal static NetTypeInfo GetTypeInfo(Type type)
        {
            if (_createObject == null)
            {
                _createObject = CreateObject;
                var callbacks = new NetTypeManagerCallbacks
                {
                    CreateObject = Marshal.GetFunctionPointerForDelegate(_createObject)
                };
                NetTypeManagerCallbacksInterop.SetCallbacks(ref callbacks);
            }

            return new NetTypeInfo(NetTypeManagerInterop.GetTypeInfo(type.AssemblyQualifiedName));
        }

        [MonoPInvokeCallback(typeof(CreateObjectDel))]
        private static ulong CreateObject(string typeName)
        {
            var obj = Activator.CreateInstance(Type.GetType(typeName, true));
            var objectId = obj.GetOrCreateTag();
            ObjectIdReferenceTracker.OnReferenceCreated(obj, objectId);
            return objectId;
        }
    }
}
