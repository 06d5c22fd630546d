using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.App;
using AndroidX.AppCompat.Widget;
using Ralnomex.Internal;
using Ralnomex.Navigation;
using Ralnomex.Hosting;
using Ralnomex.Qt.Widgets;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Drawing;
using Ralnomex.Qt.ActiveQt;
using Android.Graphics;
using Android.Widget;
using Ralnomex.Qt.Gui;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex.LifecycleEvents;

public static class AppHostBuilderExtensions
{
    /// <summary>
    /// Adds the framework's own Android lifecycle handlers through ConfigureLifecycleEvents, so
    /// they reach the lifecycle service as ordinary registrations alongside any user delegates.
    /// </summary>
    internal static RalnomexAppBuilder ConfigureCrossPlatformLifecycleEvents(this RalnomexAppBuilder builder) =>
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(OnConfigureLifeCycle);
        });
    internal static RalnomexAppBuilder ConfigureApplicationEvents(this RalnomexAppBuilder builder) =>
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(OnConfigureApplication);
        });

    private static void OnConfigureLifeCycle(IAndroidLifecycleBuilder android)
    {
        // The handler's result is the application's BackButtonClicked answer. When
        // PlatformApplication.Current has no Application, the null-coalescing falls back to false,
        // so nothing is reported as handled.
        android.OnBackPressed(activity =>
        {
            return PlatformApplication.Current.Application?.BackButtonClicked() ?? false;
        });
    }

    private static void OnConfigureApplication(IAndroidLifecycleBuilder android)
    {
    }
}
