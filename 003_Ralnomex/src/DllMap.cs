/*
 * Maps the native library names used by P/Invoke to other names and loads them. Registering an
 * assembly sets up a DllImport resolver for it and, when it has a load context, a
 * ResolvingUnmanagedDll handler; both lead to MapAndLoad. The first registration builds a
 * process-wide name map from the entry assembly's dllmap file, and callers can add pairs to that
 * map. MapAndLoad checks this map first, then the requesting assembly's own dllmap file, and
 * caches the loaded handle under the requested name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Xml.Linq;
using Ralnomex.Hosting;
using Ralnomex.Storage;

namespace Ralnomex;

internal class DllMap : IDllMapRegistrar
{
    /// <summary>
    /// Stays null until the first RegisterAssembly call fills it; each key is the name used in
    /// DllImport and each value is the name actually loaded.
    /// </summary>
    private static Dictionary<string, string>? mappedNames;
    private static readonly ConcurrentDictionary<string, IntPtr> nativeCache = new();
    private static readonly HashSet<Assembly> resolvedAssemblies = new();

    public void Register(Assembly assembly, string? name = null, string? mappedName = null)
    {
        RegisterAssembly(assembly, name, mappedName);
    }
    
    internal static void RegisterAssembly(Assembly assembly, string? name = null, string? mappedName = null)
    {
        // Each assembly gets its resolver and handler on its first registration.
        if (resolvedAssemblies.Add(assembly))
        {
            // The runtime accepts only one resolver per assembly, so this call is guarded by the
            // set check above.
            NativeLibrary.SetDllImportResolver(assembly, MapAndLoad);

            var assemblyLoadContext = AssemblyLoadContext.GetLoadContext(assembly);
            if (assemblyLoadContext is not null)
                assemblyLoadContext.ResolvingUnmanagedDll += ResolvingUnmanagedDll;
        }

        // The file-based map is read only once. A pair passed by a caller is added after it, so
        // for the same dll name the caller's target replaces the file entry.
        if (mappedNames is null)
        {
            mappedNames = new Dictionary<string, string>();
            
            var entryAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            var xel = GetXElement(entryAssembly.Location);
            if (xel is not null)
            {
                foreach (var dllmap in xel.Elements("dllmap"))
                {
                    var dll = dllmap.Attribute("dll")?.Value;
                    var target = dllmap.Attribute("target")?.Value;
                    if (!string.IsNullOrEmpty(dll) && !string.IsNullOrEmpty(target))
                        mappedNames[dll] = target;
                }
            }
        }

        if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(mappedName))
            mappedNames[name] = mappedName;
    }
    
    private static IntPtr ResolvingUnmanagedDll(Assembly assembly, string name)
    {
        return MapAndLoad(name, assembly, default(DllImportSearchPath?));
    }
    
    private static IntPtr MapAndLoad(string libraryName, Assembly assembly, DllImportSearchPath? dllImportSearchPath)
    {
        if (nativeCache.TryGetValue(libraryName, out var result))
            return result;

        // Zero is stored before the load. A lookup for the same name while this load is running,
        // or after it has failed, therefore gets Zero from the cache instead of trying the load
        // again.
        nativeCache[libraryName] = IntPtr.Zero;

        string mappedLibName;
        // Example: with a map entry from libfoo to libbar, a request for libfoo loads libbar but
        // is cached under libfoo. A name with no map entry is loaded as given.
        var newLibName = MapLibraryName(assembly.Location, libraryName, out mappedLibName) ? mappedLibName : libraryName;

        try
        {
            result = NativeLibrary.Load(newLibName, assembly, dllImportSearchPath);
            nativeCache[libraryName] = result;
            return result;
        }
        catch
        {
            return IntPtr.Zero;
        }
    }

    static bool MapLibraryName(string assemblyLocation, string originalLibName, out string mappedLibName)
    {
        if (mappedNames is not null && mappedNames.TryGetValue(originalLibName, out mappedLibName!))
            return true;

        mappedLibName = null!;
        var xel = GetXElement(assemblyLocation);
        if (xel is not null)
        {
            // As in the global map, a later entry for the same dll name wins over an earlier one.
            var mapEntry = xel.Elements("dllmap").Where(el => (string?)el.Attribute("dll") == originalLibName).LastOrDefault();
            mappedLibName = mapEntry?.Attribute("target")?.Value!;
        }

        return mappedLibName is not null;
    }

    /// <summary>
    /// Blocks on the async package read and returns null on any failure, including a missing file.
    /// </summary>
    static Stream? OpenAppPackageFile(string fileName)
    {
        try
        {
            var task = FileSystem.OpenAppPackageFileAsync(fileName);
            task.Wait();
            return task.Result;
        }
        catch { }
        return null;
    }

    /// <summary>
    /// Example: for /app/Foo.dll it tries /app/Foo.dll.config on disk, or else /app/Foo.dll.dllmap.
    /// If that file is absent or does not parse, it tries the package files Foo.dll.dllmap,
    /// Foo.dll.config, Foo.dll.dll.config and Foo.dll.dll.dllmap in that order and uses the first
    /// one that opens.
    /// </summary>
    static XElement? GetXElement(string assemblyLocation)
    {
        var configFilePath = assemblyLocation + ".config";
        if (!File.Exists(configFilePath))
            configFilePath = assemblyLocation + ".dllmap";

        if (File.Exists(configFilePath))
        {
            try
            {
                return XElement.Load(configFilePath);
            }
            catch (Exception)
            {
            }
        }

        var assemblyFileName = Path.GetFileName(assemblyLocation);
        using Stream? assemblyConfigStreaqm = OpenAppPackageFile(assemblyFileName + ".dllmap") ??
                                              OpenAppPackageFile(assemblyFileName + ".config") ??
                                              OpenAppPackageFile(assemblyFileName + ".dll.config") ??
                                              OpenAppPackageFile(assemblyFileName + ".dll.dllmap");
        if (assemblyConfigStreaqm is not null)
        {
            try
            {
                // The stream is read in full here, before the using declaration disposes it on
                // return.
                return XElement.Load(assemblyConfigStreaqm);
            }
            catch (Exception)
            {
            }
        }
            
        return null;
    }
}
