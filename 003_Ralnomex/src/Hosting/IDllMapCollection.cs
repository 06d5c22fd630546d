namespace Ralnomex.Hosting;

/// <summary>
/// The dll maps that ConfigureDllMaps collects.
/// </summary>
public interface IDllMapCollection : IList<DllMapDescriptor>
{
}
