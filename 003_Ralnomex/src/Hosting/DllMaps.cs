/*
 * Collects DLL mappings from configuration delegates and hands them to a registrar at startup.
 * ConfigureDllMaps stores each delegate as a singleton registration and adds the initializer once.
 * When the app runs its initialize services, DllMapInitializer replays every stored delegate into
 * one shared collection. It then registers each resulting mapping, in order, with the
 * IDllMapRegistrar taken from the provider.
 */
using System.Collections;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System.Reflection;

namespace Ralnomex.Hosting;

public static class DllMapsAstreausAppBuilderExtensions 
{
    public static RalnomexAppBuilder ConfigureDllMaps(this RalnomexAppBuilder builder)
    {
        builder.ConfigureDllMaps(null);
        return builder;
    }
    
    public static RalnomexAppBuilder ConfigureDllMaps(this RalnomexAppBuilder builder, Action<IDllMapCollection>? configureDelegate)
    {
        // Each call with a delegate adds another registration, so several calls accumulate their
        // mappings.
        if (configureDelegate is not null)
            builder.Services.AddSingleton(new DllMapRegistration(configureDelegate));

        // TryAddEnumerable adds this initializer only once, however often ConfigureDllMaps is
        // called.
        builder.Services.TryAddEnumerable(ServiceDescriptor
            .Transient<IRalnomexInitializeService, DllMapInitializer>());
        
        return builder;
    }
}

internal class DllMapRegistration(Action<IDllMapCollection> registerDllMap)
{
    internal void AddDllMaps(IDllMapCollection dllMaps) => registerDllMap.Invoke(dllMaps);
}

internal class DllMapInitializer : IRalnomexInitializeService
{
    private readonly IEnumerable<DllMapRegistration>? _dllMapRegistrations;

    public DllMapInitializer(IEnumerable<DllMapRegistration>? dllMapRegistrations) => _dllMapRegistrations = dllMapRegistrations;

    public void Initialize(IServiceProvider serviceProvider) 
    {
        if (_dllMapRegistrations is not null)
        {
            var registrar = serviceProvider.GetService<IDllMapRegistrar>();
            // Without a registered IDllMapRegistrar, the collected mappings are dropped without
            // error.
            if (registrar is null)
                return;
            
            DllMapCollection dllMaps = new();
            
            // All delegates fill the same collection before any registration, so registrar calls
            // follow delegate order.
            foreach (var dllMapRegistration in _dllMapRegistrations)
                dllMapRegistration.AddDllMaps(dllMaps);
            
            foreach (var dllMap in dllMaps)
                registrar.Register(dllMap.Assembly, dllMap.Name, dllMap.MappedName);
        }
    }
}

public class DllMapDescriptor(Assembly assembly, string name, string mappedName)
{
    public Assembly Assembly { get; } = assembly;
    public string Name { get; } = name;
    public string MappedName { get; } = mappedName;
}

public static class DllMapCollectionExtensions
{
    public static IDllMapCollection AddDllMap(this IDllMapCollection collection,
        Assembly assembly, string? name = null, string? mappedName = null)
    {
        // A null assembly throws ArgumentNullException; name and mappedName are stored as given.
        ArgumentNullException.ThrowIfNull(assembly);

        collection.Add(new DllMapDescriptor(assembly, name!, mappedName!));
        return collection;
    }
} 

internal class DllMapCollection : IDllMapCollection
{
    private readonly List<DllMapDescriptor> _descriptors = [];

    public int Count => _descriptors.Count;
    
    public bool IsReadOnly => false;
    
    public DllMapDescriptor this[int index] 
    {
        get => _descriptors[index];
        set => _descriptors[index] = value;
    }

    public void Add(DllMapDescriptor item)
    {
        // DllMapDescriptor does not override equality, so only adding the very same instance twice
        // is skipped; equal-valued descriptors are both kept.
        if (!_descriptors.Contains(item))
            _descriptors.Add(item);
    }
    
    public void Clear() => _descriptors.Clear();

    public bool Contains(DllMapDescriptor item) => _descriptors.Contains(item);

    public IEnumerator<DllMapDescriptor> GetEnumerator() => _descriptors.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => _descriptors.GetEnumerator();

    public bool Remove(DllMapDescriptor item) => _descriptors.Remove(item);

    public void CopyTo(DllMapDescriptor[] array, int arrayIndex) => _descriptors.CopyTo(array, arrayIndex);

    public int IndexOf(DllMapDescriptor item) => _descriptors.IndexOf(item);
    
    public void Insert(int index, DllMapDescriptor item) => _descriptors.Insert(index, item);

    public void RemoveAt(int index) => _descriptors.RemoveAt(index);
}
