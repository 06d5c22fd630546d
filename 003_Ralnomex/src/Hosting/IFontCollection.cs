namespace Ralnomex.Hosting;

/// <summary>
/// The fonts that ConfigureFonts collects.
/// </summary>
public interface IFontCollection : IList<FontDescriptor>
{
}
