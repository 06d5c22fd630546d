using System.Reflection;

namespace Ralnomex.Hosting;

/// <summary>
/// Makes a font file known to the app, from an assembly's resources or from the app package.
/// </summary>
public interface IFontRegistrar
{
    void Register(string filename, string? alias, Assembly? assembly);

    void Register(string filename, string? alias);
}
