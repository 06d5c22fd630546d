using System;
using System.Collections.Generic;
using System.Linq;
using Ralnomex.Internal.Types;

namespace Ralnomex.Internal
{
    /// <summary>
    /// The behaviors that apply to .NET objects shared with QML.
    /// </summary>
    internal static class InteropBehaviors
    {
        private static readonly List<IQmlInteropBehavior> _qmlInteropBehaviors = new List<IQmlInteropBehavior>();

        /// <summary>
        /// Registers a behavior once per type: a behavior of the same type that is already there is
        /// replaced when replaceExisting is set and kept otherwise.
        /// </summary>
        public static void RegisterQmlInteropBehavior(IQmlInteropBehavior behavior, bool replaceExisting)
        {
            lock (_qmlInteropBehaviors)
            {
                var index = _qmlInteropBehaviors.FindIndex(existing => existing.GetType() == behavior.GetType());
                if (index < 0)
                {
                    _qmlInteropBehaviors.Add(behavior);
                }
                else if (replaceExisting)
                {
                    _qmlInteropBehaviors[index] = behavior;
                }
            }
        }

        public static void OnNetTypeInfoCreated(NetTypeInfo netTypeInfo, Type forType)
        {
            foreach (var behavior in ApplicableFor(forType))
            {
                behavior.OnNetTypeInfoCreated(netTypeInfo, forType);
            }
        }

        public static void OnObjectEntersNative(object instance, ulong objectId)
        {
            foreach (var behavior in ApplicableFor(instance.GetType()))
            {
                behavior.OnObjectEntersNative(instance, objectId);
            }
        }

        public static void OnObjectLeavesNative(object instance, ulong objectId)
        {
            foreach (var behavior in ApplicableFor(instance.GetType()))
            {
                behavior.OnObjectLeavesNative(instance, objectId);
            }
        }

        /// <summary>
        /// The registered behaviors that apply to the type, highest priority first.
        /// </summary>
        private static List<IQmlInteropBehavior> ApplicableFor(Type type)
        {
            lock (_qmlInteropBehaviors)
            {
                return _qmlInteropBehaviors.Where(behavior => behavior.IsApplicableFor(type)).OrderByDescending(behavior => behavior.Priority).ToList();
            }
        }
    }
}
