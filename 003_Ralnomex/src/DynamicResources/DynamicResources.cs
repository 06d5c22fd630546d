using Ralnomex.Qt.Qml;

namespace Ralnomex.DynamicResources;

/// <summary>
/// Values that QML reads from property maps, filled from the JSON file named Name in the sources
/// that modules bring: first the modules marked with DynamicResourcesAttribute, then theme modules,
/// whose values win. Keys that no source has are removed.
/// </summary>
public abstract class DynamicResources : PropertyChangedObject
{
    private static readonly List<DynamicResources> _all = [];
    private static List<IDynamicResourcesSource> _modulesSources = [];
    private static List<IDynamicResourcesSource> _themesSources = [];

    private readonly Dictionary<string, QQmlPropertyMap> _propertyMaps = [];
    private string _name = "";

    protected DynamicResources()
    {
        _all.Add(this);
    }

    /// <summary>
    /// The name of the file that the values are read from; setting it reads them again.
    /// </summary>
    public string Name
    {
        get => _name;
        set
        {
            if (_name != value)
            {
                _name = value;
                UpdateSources();
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The property map published under the name, made and filled on first use.
    /// </summary>
    public object? GetPropertyMap(string name)
    {
        if (!_propertyMaps.TryGetValue(name, out var propertyMap))
        {
            propertyMap = new QQmlPropertyMap();
            _propertyMaps[name] = propertyMap;
            Update(propertyMap);
        }

        return propertyMap;
    }

    /// <summary>
    /// Reads the values again into every property map.
    /// </summary>
    public void UpdateSources()
    {
        foreach (var propertyMap in _propertyMaps.Values)
        {
            Update(propertyMap);
        }
    }

    /// <summary>
    /// Sets the sources of all dynamic resources and reads their values again.
    /// </summary>
    public static void SetModulesSources(List<IDynamicResourcesSource> modules, List<IDynamicResourcesSource> themes)
    {
        _modulesSources = modules;
        _themesSources = themes;
        foreach (var resources in _all)
        {
            resources.UpdateSources();
        }
    }

    private void Update(QQmlPropertyMap propertyMap)
    {
        propertyMap.BeginUpdate();
        foreach (var source in _modulesSources.Concat(_themesSources))
        {
            using var stream = string.IsNullOrEmpty(Name) ? null : source.GetStream(Name);
            if (stream != null)
            {
                using var reader = new StreamReader(stream);
                propertyMap.UpdateFromJson(reader.ReadToEnd());
            }
        }
        propertyMap.EndUpdate();
    }
}
