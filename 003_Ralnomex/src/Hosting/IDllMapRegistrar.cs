using System.Reflection;

namespace Ralnomex.Hosting;

/// <summary>
/// Maps the native library names that an assembly imports to the names that are loaded.
/// </summary>
public interface IDllMapRegistrar
{
    void Register(Assembly assembly, string? name = null, string? mappedName = null);
}
