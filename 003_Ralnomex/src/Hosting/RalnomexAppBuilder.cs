using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Ralnomex.LifecycleEvents;

namespace Ralnomex.Hosting;

/// <summary>
/// Collects the app's services; Build turns them into the RalnomexApp. The defaults configure fonts,
/// dll maps and lifecycle events with nothing in them yet.
/// </summary>
public sealed class RalnomexAppBuilder
{
    /// <summary>
    /// Set by the platform host before the app creates its builder; every builder created after
    /// that applies it to its services.
    /// </summary>
    public static Action<IServiceCollection>? InitPlatformServices { private get; set; }

    internal RalnomexAppBuilder(bool useDefaults)
    {
        if (useDefaults)
        {
            this.ConfigureFonts();
            this.ConfigureDllMaps();
            this.ConfigureLifecycleEvents(null);
        }

        InitPlatformServices?.Invoke(Services);
    }

    public IServiceCollection Services { get; } = new ServiceCollection();

    /// <summary>
    /// Registers an empty IConfiguration and builds the service provider.
    /// </summary>
    public RalnomexApp Build()
    {
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().Build());
        return new RalnomexApp(Services.BuildServiceProvider());
    }
}
