/*
 * Keeps one shared color-resource object whose resource Name follows the selected theme. IsDark
 * picks between LightTheme and DarkTheme, that choice becomes CurrentTheme, and CurrentTheme sets
 * Name to a per-theme JSON file name. Each setter raises a change only when its value really
 * changes, so repeated assignments are silent.
 */
namespace Ralnomex.DynamicResources;

/// <summary>
/// Singleton that exposes a color in localization file, for execution environment.
/// </summary>
[ContextProperty]
public sealed class Colors : DynamicResources
{
    private static Colors? _instance;

    [ContextProperty("colors")]
    static object? GetLocalization(string name) => Instance.GetPropertyMap(name);
    
    /// <summary>
    /// Static interface to singleton.
    /// </summary>
    public static Colors Instance => _instance ?? (_instance = new ());

    private bool _isDark;
    private string _lightTheme = "light";
    private string _darkTheme = "dark";
    private string _currentTheme = "";

    public List<string> Themes { get; } = ["light", "dark"];

    private Colors()
    {
        // The field starts empty, so this assignment always differs and sets Name to
        // "Colors_light.json" at construction.
        CurrentTheme = "light";
    }

    public string CurrentTheme
    {
        get => _currentTheme;
        set
        {
            if (_currentTheme != value)
            {
                _currentTheme = value;
                // Example: theme "dark" gives "Colors_dark.json", while an empty theme sets Name
                // to an empty string.
                Name = string.IsNullOrEmpty(_currentTheme) ? "" : $"Colors_{_currentTheme}.json";
                OnPropertyChanged();
            }
        }
    }

    public bool IsDark
    {
        get => _isDark;
        set
        {
            if (_isDark != value)
            {
                _isDark = value;
                OnPropertyChanged();
                UpdateCurrentTheme();
            }
        }
    }

    public string LightTheme
    {
        get => _lightTheme;
        set
        {
            if (_lightTheme != value)
            {
                _lightTheme = value;
                OnPropertyChanged();
                UpdateCurrentTheme();
            }
        }
    }

    public string DarkTheme
    {
        get => _darkTheme;
        set
        {
            if (_darkTheme != value)
            {
                _darkTheme = value;
                OnPropertyChanged();
                UpdateCurrentTheme();
            }
        }
    }

    /// <summary>
    /// Setting LightTheme while IsDark is true leaves CurrentTheme unchanged, because only
    /// DarkTheme is chosen then.
    /// </summary>
    private void UpdateCurrentTheme()
    {
        CurrentTheme = IsDark ? DarkTheme : LightTheme;
    }
}
