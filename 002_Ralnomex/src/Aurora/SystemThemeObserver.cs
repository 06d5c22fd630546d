/*
 * Keeps the device theme's system kind in step with the Silica color scheme. The constructor
 * applies it once and subscribes to colorSchemeChanged, and the finalizer drops that subscription.
 */
using System;
using Ralnomex.Devices;
using Ralnomex.Qt.Core;
using Theme = Ralnomex.Silica.Theme;

namespace Ralnomex.Aurora;

internal sealed class SystemThemeObserver
{
    private IDisposable? _colorSchemeChangedSignal;
    private readonly Ralnomex.Devices.Theme _theme = new();
    private readonly Theme _silicaTheme = new();
    
    internal SystemThemeObserver()
    {
        SetSystemTheme();

        _colorSchemeChangedSignal =_silicaTheme.AttachSignal("colorSchemeChanged", _ => SetSystemTheme());
    }

    ~SystemThemeObserver()
    {
        _colorSchemeChangedSignal?.Dispose();
    }
    
    internal void SetSystemTheme() => _theme.SystemKind = GetSystemTheme();

    /// <summary>
    /// DarkOnLight maps to Light; LightOnDark and any other value map to Dark.
    /// </summary>
    private Ralnomex.Devices.Theme.SystemKindEnum GetSystemTheme() => _silicaTheme.ColorScheme switch
    {
        Theme.ColorSchemeEnum.DarkOnLight => Ralnomex.Devices.Theme.SystemKindEnum.Light,
        _ => Ralnomex.Devices.Theme.SystemKindEnum.Dark,
    };
}
