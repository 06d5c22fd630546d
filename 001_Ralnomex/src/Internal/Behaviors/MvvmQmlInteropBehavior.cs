using System;
using System.ComponentModel;
using Ralnomex.Internal.Types;

namespace Ralnomex.Internal.Behaviors
{
    /// <summary>
    /// The behavior for view models: objects that report their property changes through
    /// INotifyPropertyChanged.
    /// </summary>
    internal class MvvmQmlInteropBehavior : IQmlInteropBehavior
    {
        public bool IsApplicableFor(Type type)
        {
            return typeof(INotifyPropertyChanged).IsAssignableFrom(type);
        }

        public int Priority => 0;

        public void OnNetTypeInfoCreated(NetTypeInfo netTypeInfo, Type forType)
        {
        }

        public void OnObjectEntersNative(object instance, ulong objectId)
        {
        }

        public void OnObjectLeavesNative(object instance, ulong objectId)
        {
        }
    }
}
