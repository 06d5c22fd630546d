/*
 * Resolves a type name to a Type, trying the default lookup first and then searching registered
 * module assemblies ahead of every assembly loaded in the current domain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ralnomex.Modules
{
    public sealed class Modules
    {
        internal static List<Assembly> _modulesAssembly = new List<Assembly>();

        public static Type GetType(string name)
        {
            var type = Type.GetType(name);
            if (type != null)
                return type;

            // The resolver yields null when no assembly matches, and throwOnError false makes the
            // whole call return null instead of throwing for an unknown type.
            type = Type.GetType(name, (assemblyName) =>
            {
                foreach (var assembly in _modulesAssembly)
                    if (AssemblyName.ReferenceMatchesDefinition(assemblyName, assembly.GetName()))
                        return assembly;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    if (AssemblyName.ReferenceMatchesDefinition(assemblyName, assembly.GetName()))
                        return assembly;
                return null;
            }, null, false);

            return type;
        }
    }
}
