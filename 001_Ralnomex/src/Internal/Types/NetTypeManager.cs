using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    /// asks. A created object stays in the ObjectIdReferenceTracker under its object id. A type's
    /// signals are declared on its type info when the type is first asked for.
    /// </summary>
    internal static class NetTypeManager
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate ulong CreateObjectDel([MarshalAs(UnmanagedType.LPWStr)] string typeName);

        // Kept in a static field so the delegate stays alive while native code may call it.
        private static CreateObjectDel _createObject;

        private static readonly Dictionary<Type, NetTypeInfo> _typeInfos = new Dictionary<Type, NetTypeInfo>();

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

            lock (_typeInfos)
            {
                if (!_typeInfos.TryGetValue(type, out var typeInfo))
                {
                    typeInfo = new NetTypeInfo(NetTypeManagerInterop.GetTypeInfo(type.AssemblyQualifiedName));
                    AddSignals(typeInfo, type);
                    InteropBehaviors.OnNetTypeInfoCreated(typeInfo, type);
                    _typeInfos[type] = typeInfo;
                }
                return typeInfo;
            }
        }

        /// <summary>
        /// Whether the type already has a type info, as each type that QML knows has.
        /// </summary>
        internal static bool HasTypeInfo(Type type)
        {
            lock (_typeInfos)
            {
                return _typeInfos.ContainsKey(type);
            }
        }

        /// <summary>
        /// The signals of the type's Signal attributes, the notify signals that its properties
        /// name with NotifySignal attributes and the change signals of its Zephyr properties.
        /// </summary>
        private static void AddSignals(NetTypeInfo typeInfo, Type type)
        {
            foreach (var signal in type.GetCustomAttributes<SignalAttribute>(true))
            {
                typeInfo.AddSignal(signal.Name, useDelegates: signal.UseDelegate, parameters: signal.Parameters);
            }
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetCustomAttribute<NotifySignalAttribute>() != null))
            {
                typeInfo.AddSignal(Signals.NotifySignalName(property), property.Name);
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(ZephyrPropertyBase).IsAssignableFrom(f.FieldType)))
            {
                var zephyrProperty = (ZephyrPropertyBase)field.GetValue(null);
                typeInfo.AddSignal(Signals.ChangedSignalName(zephyrProperty.Name), zephyrProperty.Name);
            }
        }

        [MonoPInvokeCallback(typeof(CreateObjectDel))]
        private static ulong CreateObject(string typeName)
        {
            var type = Type.GetType(typeName, true);
            var obj = ZephyrConstructorAttribute.GetCreateMethod(type)?.Invoke(null, null) ?? Activator.CreateInstance(type);
            var objectId = obj.GetOrCreateTag();
            ObjectIdReferenceTracker.OnReferenceCreated(obj, objectId);
            return objectId;
        }
    }
}
