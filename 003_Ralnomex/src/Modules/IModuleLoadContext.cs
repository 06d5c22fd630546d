using System.Reflection;

namespace Ralnomex.Modules;

/// <summary>
/// Where a module assembly is loaded, apart from the app, so that it can be unloaded again.
/// </summary>
public interface IModuleLoadContext
{
    /// <summary>
    /// Raised when the context starts to unload.
    /// </summary>
    event Action<IModuleLoadContext> Unloading;

    /// <summary>
    /// The module assembly, or null when the file is not one.
    /// </summary>
    Assembly? Load();

    void Unload();
}
