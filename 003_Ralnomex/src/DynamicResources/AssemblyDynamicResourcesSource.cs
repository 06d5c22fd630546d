/*
 * Serves named streams from one assembly's embedded manifest resources. A null assembly throws
 * ArgumentNullException at construction. Two sources are equal only when they wrap the same
 * Assembly instance, so sources over different assemblies stay distinct.
 */
namespace Ralnomex.DynamicResources;

using System.Reflection;

/// <summary>
/// Dynamic resources source from assembly's stream.
/// </summary>
/// <param name="assembly">Assembly</param>
public class AssemblyDynamicResourcesSource(Assembly assembly) : IDynamicResourcesSource
{
    private Assembly _assembly = assembly ?? throw new ArgumentNullException(nameof(assembly));

    /// <inheritdoc/>
    public override string ToString() => $"AssemblyDynamicResourcesSource: {_assembly}";

    /// <inheritdoc/>
    public Stream GetStream(string name)
    {
        return _assembly.GetManifestResourceStream(name)!;
    }

    /// <inheritdoc/>
    public bool Equals(IDynamicResourcesSource? other)
    {
        return other is AssemblyDynamicResourcesSource source && _assembly == source._assembly;
    }
}
