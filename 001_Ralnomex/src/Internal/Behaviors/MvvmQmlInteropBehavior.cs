using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Ralnomex.Internal.Types;

namespace Ralnomex.Internal.Behaviors
{
    /// <summary>
    /// The behavior for view models: objects that report their property changes through
    /// INotifyPropertyChanged. Each public property gets a notify signal, which the property's
    /// changes activate while the object is in native hands.
    /// </summary>
    internal class MvvmQmlInteropBehavior : IQmlInteropBehavior
    {
        public bool IsApplicableFor(Type type)
        {
            return typeof(INotifyPropertyChanged).IsAssignableFrom(type);
        }

        public int Priority => 0;

        /// <summary>
        /// Declares the notify signals of the properties that name none with a NotifySignal
        /// attribute; the type info already has those.
        /// </summary>
        public void OnNetTypeInfoCreated(NetTypeInfo netTypeInfo, Type forType)
        {
            foreach (var property in forType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                            .Where(p => p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<NotifySignalAttribute>() == null))
            {
                netTypeInfo.AddSignal(Signals.NotifySignalName(property), property.Name);
            }
        }

        public void OnObjectEntersNative(object instance, ulong objectId)
        {
            ((INotifyPropertyChanged)instance).PropertyChanged += PropertyChanged;
        }

        public void OnObjectLeavesNative(object instance, ulong objectId)
        {
            ((INotifyPropertyChanged)instance).PropertyChanged -= PropertyChanged;
        }

        /// <summary>
        /// A name that is empty or no public property's raises nothing.
        /// </summary>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var property = string.IsNullOrEmpty(e.PropertyName) ? null : sender.GetType().GetProperties().FirstOrDefault(p => p.Name == e.PropertyName);
            if (property != null)
            {
                Signals.ActivateSignal(sender, Signals.NotifySignalName(property));
            }
        }
    }
}
