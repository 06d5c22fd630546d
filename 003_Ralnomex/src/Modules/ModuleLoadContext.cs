using System.Reflection;
using System.Runtime.Loader;

namespace Ralnomex.Modules;

/// <summary>
/// A collectible load context for one module file. The assembly is read from a copy of the file,
/// which stays free to be replaced, and the assemblies it references come from the app's context.
/// </summary>
public sealed class ModuleLoadContext : AssemblyLoadContext, IModuleLoadContext
{
    private readonly string _path;
    private Action<IModuleLoadContext>? _unloading;

    private ModuleLoadContext(string path) : base(Path.GetFileNameWithoutExtension(path), true)
    {
        _path = path;
        base.Unloading += _ => _unloading?.Invoke(this);
    }

    /// <summary>
    /// Null when there is no file at the path.
    /// </summary>
    public static IModuleLoadContext? CreateContext(string path)
    {
        return File.Exists(path) ? new ModuleLoadContext(path) : null;
    }

    event Action<IModuleLoadContext> IModuleLoadContext.Unloading
    {
        add => _unloading += value;
        remove => _unloading -= value;
    }

    public Assembly? Load()
    {
        try
        {
            using var stream = File.OpenRead(_path);
            return LoadFromStream(stream);
        }
        catch (BadImageFormatException)
        {
            return null;
        }
    }

    protected override Assembly? Load(AssemblyName assemblyName)
    {
        return null;
    }
}
