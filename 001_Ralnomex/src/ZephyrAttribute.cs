using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnomex
{
    /// <summary>
    /// Marks a class as a view model type for QML. The marked types of all loaded assemblies are
    /// found once and kept until ClearTypes, which modules call when an assembly goes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ZephyrAttribute : Attribute
    {
        private static Type[] _allZephyrTypes;

        internal static void ClearTypes() => _allZephyrTypes = null;

        internal static IEnumerable<Type> GetAllZephyrTypes() =>
            _allZephyrTypes ??= AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetTypes()).Where(t => Attribute.IsDefined(t, typeof(ZephyrAttribute))).ToArray();
    }
}
