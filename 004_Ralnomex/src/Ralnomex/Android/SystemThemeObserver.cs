/*
 * Keeps one Theme object and sets its SystemKind from the device's night-mode setting. Init must
 * run first, because SetSystemTheme does nothing while _theme is null.
 */
using Ralnomex.Android;
using Ralnomex.Devices;


using Android.Content;
using Android.OS;

namespace Ralnomex.Android
{
    static class SystemThemeObserver
    {
        static Theme _theme;

        internal static void Init()
        {
            _theme = new Theme();
            SetSystemTheme();
        }

        internal static void SetSystemTheme()
        {
            if (_theme is null)
                return;
            _theme.SystemKind = GetSystemTheme();
        }

        static Theme.SystemKindEnum GetSystemTheme()
        {
            // Below API level 28 (P), the setting is not read and the result is Light.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
            {
                var mode = global::Android.App.Application.Context.Resources?.Configuration?.UiMode;
                if (mode.HasValue)
                {
                    // Masks UiMode down to its night bits; only the night-yes value gives Dark,
                    // and any other value gives Light.
                    if ((mode & global::Android.Content.Res.UiMode.NightMask) == global::Android.Content.Res.UiMode.NightYes)
                        return Theme.SystemKindEnum.Dark;
                }
            }
            return Theme.SystemKindEnum.Light;
        }
    }
}
