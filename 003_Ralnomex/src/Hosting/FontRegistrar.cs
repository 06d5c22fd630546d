/*
 * Registers application fonts at startup. ConfigureFonts installs FontRegistrar as the
 * IFontRegistrar unless one is already registered, stores each configuration delegate as a
 * singleton, and adds FontInitializer once. FontInitializer later replays all delegates into one
 * FontCollection and passes each font to the registrar. Embedded fonts are loaded through
 * QFontDatabase from the assembly's resources by file name.
 */
using System.Collections;
using System.Reflection;
using Ralnomex.Qt.Gui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ralnomex.Hosting;

public class FontRegistrar : IFontRegistrar
{
    public void Register(string filename, string? alias, Assembly? assembly)
    {
        // The alias is not passed on here; the font is found by file name in the given assembly's
        // resources.
        QFontDatabase.AddApplicationFontFromResources(assembly, filename);
    }

    public void Register(string filename, string? alias)
    {
    }
}

public static class FontsAstreausAppBuilderExtensions 
{
    public static RalnomexAppBuilder ConfigureFonts(this RalnomexAppBuilder builder)
    {
        builder.ConfigureFonts(null);
        return builder;
    }
    
    public static RalnomexAppBuilder ConfigureFonts(this RalnomexAppBuilder builder, Action<IFontCollection>? configureDelegate)
    {
        // TryAddSingleton keeps any IFontRegistrar registered earlier, so a custom registrar can
        // replace this default.
        builder.Services.TryAddSingleton<IFontRegistrar>(svc =>
        {
            return new FontRegistrar();
        });

        // Each call with a delegate adds another registration, and all of them are applied.
        if (configureDelegate is not null)
            builder.Services.AddSingleton(new FontsRegistration(configureDelegate));

        // Added only once even if ConfigureFonts runs several times, so repeated initializers do
        // not register fonts twice.
        builder.Services.TryAddEnumerable(ServiceDescriptor
            .Transient<IRalnomexInitializeService, FontInitializer>());
        
        return builder;
    }
}

internal class FontsRegistration(Action<IFontCollection> registerFonts)
{
    internal void AddFonts(IFontCollection fonts) => registerFonts.Invoke(fonts);
}

internal class FontInitializer : IRalnomexInitializeService
{
    private readonly IEnumerable<FontsRegistration>? _fontsRegistrations;
    private readonly IFontRegistrar _fontRegistrar;

    /// <summary>
    /// The registrar is injected here, while the DLL map initializer looks its registrar up from
    /// the provider.
    /// </summary>
    public FontInitializer(IEnumerable<FontsRegistration>? fontsRegistrations, 
        IFontRegistrar fontRegistrar)
    {
        _fontsRegistrations = fontsRegistrations;
        _fontRegistrar = fontRegistrar;
    }

    public void Initialize(IServiceProvider _)
    {
        if (_fontsRegistrations is not null)
        {
           // One collection gathers fonts from every delegate before any of them is registered.
           FontCollection fonts = new();
           
            foreach (var fontRegistration in _fontsRegistrations)
                fontRegistration.AddFonts(fonts);
            
            foreach (var font in fonts)
            {
                // Descriptors without an assembly go to the overload without one; those with an
                // assembly are loaded from its resources.
                if (font.Assembly == null)
                    _fontRegistrar.Register(font.Filename, font.Alias);
                else
                    _fontRegistrar.Register(font.Filename, font.Alias, font.Assembly);
            }
        }
    }
}

public class FontDescriptor
{
    public FontDescriptor(string filename, string? alias, Assembly assembly)
    {
        Filename = filename;
        Alias = alias;
        Assembly = assembly;
    }
    
    public string Filename { get; }
    public string? Alias { get; }
    public Assembly Assembly { get; }
}

public static class FontCollectionExtensions
{
    public static IFontCollection AddEmbeddedResourceFont(this IFontCollection collection, Assembly assembly, string filename, string? alias = null)
    {
        ArgumentNullException.ThrowIfNull(assembly);
        ArgumentNullException.ThrowIfNull(filename);
        
        // Blank names such as "  " pass the null check and are rejected here with
        // ArgumentException.
        if (string.IsNullOrWhiteSpace(filename))
            throw new ArgumentException("Filename was not a valid file name.", nameof(filename));

        collection.Add(new FontDescriptor(filename, alias, assembly));
        return collection;
    }
} 

internal class FontCollection : IFontCollection
{
    private readonly List<FontDescriptor> _descriptors = [];

    public int Count => _descriptors.Count;
    
    public bool IsReadOnly => false;
    
    public FontDescriptor this[int index] 
    {
        get => _descriptors[index];
        set => _descriptors[index] = value;
    }

    public void Add(FontDescriptor item)
    {
        // FontDescriptor keeps reference equality, so only the same instance added twice is
        // skipped.
        if (!_descriptors.Contains(item))
            _descriptors.Add(item);
    }
    
    public void Clear() => _descriptors.Clear();

    public bool Contains(FontDescriptor item) => _descriptors.Contains(item);

    public IEnumerator<FontDescriptor> GetEnumerator() => _descriptors.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => _descriptors.GetEnumerator();

    public bool Remove(FontDescriptor item) => _descriptors.Remove(item);

    public void CopyTo(FontDescriptor[] array, int arrayIndex) => _descriptors.CopyTo(array, arrayIndex);

    public int IndexOf(FontDescriptor item) => _descriptors.IndexOf(item);
    
    public void Insert(int index, FontDescriptor item) => _descriptors.Insert(index, item);

    public void RemoveAt(int index) => _descriptors.RemoveAt(index);
}
