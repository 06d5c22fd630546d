using System.Reflection;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex
{
    /// <summary>
    /// Raises the Qt signals that QML sees on .NET objects.
    /// </summary>
    public static class Signals
    {
        /// <summary>
        /// Activates the signal on a native reference to the object, with the arguments packed as
        /// variants. False when the object's type declares no such signal with that many
        /// parameters.
        /// </summary>
        public static bool ActivateSignal(object instance, string signalName, params object[] args)
        {
            using (var reference = NetReference.CreateForObject(instance, false))
            using (var variants = NetVariantList.From(args))
            {
                return NetReferenceInterop.ActivateSignal(reference.Container, signalName, variants.Container) == 1;
            }
        }

        /// <summary>
        /// The signal that notifies changes of the property: the one its NotifySignal attribute
        /// names, else "titleChanged" for "Title".
        /// </summary>
        internal static string NotifySignalName(PropertyInfo property)
        {
            return property.GetCustomAttribute<NotifySignalAttribute>()?.Name ?? ChangedSignalName(property.Name);
        }

        internal static string ChangedSignalName(string propertyName)
        {
            return char.ToLower(propertyName[0]) + propertyName.Substring(1) + "Changed";
        }
    }
}
