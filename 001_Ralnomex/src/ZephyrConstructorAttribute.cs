/*
 * Marks a static, parameterless factory method that builds instances of a type, and
 * GetCreateMethod finds such a method by reflection. The search first looks through all sealed,
 * non-generic, top-level Zephyr types for a marked static method that returns the requested type.
 * If none is found, it searches that type's own static methods, and it returns null when neither
 * search succeeds.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Ralnomex
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ZephyrConstructorAttribute : Attribute
    {
        internal static MethodInfo? GetCreateMethod(Type t)
        {
            // If several methods match, FirstOrDefault takes whichever one reflection lists first,
            // and GetMethods returns methods in no guaranteed order.
            var result = ZephyrAttribute.GetAllZephyrTypes()
                                                   .Where(type => type.IsSealed && !type.IsGenericType && !type.IsNested)
                                                   .SelectMany(type => type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), (type, method) => new { type, method })
                                                   .Where(a => a.method.ReturnType == t &&
                                                               !a.method.GetParameters().Any() &&
                                                               a.method.GetCustomAttribute<ZephyrConstructorAttribute>() != null)
                                                   .Select(a => a.method)
                                                   .FirstOrDefault();

            if (result == null)
            {
                result = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                          .Where(method => method.ReturnType == t &&
                                           !method.GetParameters().Any() &&
                                           method.GetCustomAttribute<ZephyrConstructorAttribute>() != null)
                          .FirstOrDefault();
            }
            
            return result;
        }
    }
}
