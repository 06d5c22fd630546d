/*
 * Finds static methods and property getters marked with ContextPropertyAttribute and hands each
 * non-null value they return to a caller-supplied callback under the attribute's name. Only types
 * that carry the attribute themselves are scanned, and that type list is cached until ClearTypes
 * resets it. GetAllContextPropertyMethods builds a name-to-method map, then Init invokes each
 * entry and forwards the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ralnomex
{
    /// <summary>
    /// Makes its class, method or property recognizable to the
    /// aurora context property registry.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class ContextPropertyAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form gives an empty name, which the registry skips, so it only marks a
        /// class for scanning.
        /// </summary>
        public ContextPropertyAttribute() : this("") { }
        public ContextPropertyAttribute(string contextProperty) => ContextProperty = contextProperty;

        public string ContextProperty { get; }

        internal static void Init(Action<string, object> action)
        {
            foreach (var kv in GetAllContextPropertyMethods())
            {
                var contextProperty = kv.Key;
                var method = kv.Value;
                var methodParameters = method.GetParameters();

                // Only one string parameter or no parameters are accepted, and a string parameter
                // receives the name itself: a method tagged "theme" is called with "theme".
                // Methods with any other signature are skipped without error.
                var hasStringParam = methodParameters.Length == 1 && methodParameters[0].ParameterType == typeof(string);

                if (hasStringParam || methodParameters.Length == 0)
                {
                    var result = hasStringParam ? method.Invoke(null, new object[] { contextProperty }) : method.Invoke(null, null);
                    if (result != null)
                        action(contextProperty, result);
                }
            }
        }

        private static Dictionary<string, MethodInfo> GetAllContextPropertyMethods()
        {
            var collection = new Dictionary<string, MethodInfo>();
            var types = GetAllContextPropertyTypes();

            foreach (var method in types.SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic), (type, method) => new { type, method })
                                        .Where(a => a.method.ReturnType != null).Select(a => a.method).ToList())
            {
                foreach (var attr in method.GetCustomAttributes<ContextPropertyAttribute>().Where(attr => !string.IsNullOrEmpty(attr.ContextProperty)))
                    collection[attr.ContextProperty] = method;
            }

            // Properties are handled after methods, so when a property and a method share a name
            // the property getter wins; within either loop a later duplicate replaces an earlier
            // one.
            foreach (var property in types.SelectMany(type => type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic), (type, property) => new { type, property })
                                          .Where(a => a.property.GetMethod != null).Select(a => a.property).ToList())
            {
                var method = property.GetMethod;
                foreach (var attr in property.GetCustomAttributes<ContextPropertyAttribute>().Where(attr => !string.IsNullOrEmpty(attr.ContextProperty)))
                    collection[attr.ContextProperty] = method;
            }

            return collection;
        }

        private static Type[] _allContextPropertyTypes;

        internal static void ClearTypes() => _allContextPropertyTypes = null;
        /// <summary>
        /// Dynamic assemblies are skipped, and the first call fixes the set, so assemblies loaded
        /// later are missed until ClearTypes runs.
        /// </summary>
        internal static Type[] GetAllContextPropertyTypes() =>
            _allContextPropertyTypes ??= AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetTypes()).Where(t => Attribute.IsDefined(t, typeof(ContextPropertyAttribute))).ToArray();
    }

}
