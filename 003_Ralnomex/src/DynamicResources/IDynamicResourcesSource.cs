namespace Ralnomex.DynamicResources;

/// <summary>
/// Where dynamic resources files are read from.
/// </summary>
public interface IDynamicResourcesSource : IEquatable<IDynamicResourcesSource>
{
    /// <summary>
    /// The file of that name, or null when the source has none.
    /// </summary>
    Stream GetStream(string name);
}
