using System;
using Ralnomex.Internal.Types;

namespace Ralnomex.Internal
{
    /// <summary>
    /// An interface that implements behavior on qml interop objects.
    /// </summary>
    internal interface IQmlInteropBehavior
    {
        /// <summary>
        /// Gets if the behavior is applicable for the supplied type.
        /// </summary>
        /// <param name="type">The type that has been requested.</param>
        bool IsApplicableFor(Type type);

        /// <summary>
        /// The priority of the behavior.
        /// </summary>
        int Priority { get; }

        /// <summary>
        /// Called after a NetTypeInfo has been created.
        /// </summary>
        /// <param name="netTypeInfo">The NetTypeInfo that was created.</param>
        /// <param name="forType">The type associated with the netTypeInfo.</param>
        void OnNetTypeInfoCreated(NetTypeInfo netTypeInfo, Type forType);

        /// <summary>
        /// Called after an interop Qml object enters the native qml engine.
        /// </summary>
        /// <param name="instance">The instance of the object.</param>
        /// <param name="objectId">The ID of the object.</param>
        void OnObjectEntersNative(object instance, ulong objectId);

        /// <summary>
        /// Called after an interop Qml object leaves the native Qml engine.
        /// </summary>
        /// <param name="instance">The instance of the object.</param>
        /// <param name="objectId">The ID of the object.</param>
        void OnObjectLeavesNative(object instance, ulong objectId);
    }
}
