/*
 * Wraps the built service provider, exposes its configuration and runs the registered initialize
 * services. On disposal it disposes the configuration before the provider.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex.Hosting;

public sealed class RalnomexApp : IDisposable, IAsyncDisposable
{
    private readonly IServiceProvider _services;

    internal RalnomexApp(IServiceProvider services) => _services = services;
    
    public IServiceProvider Services => _services;
    
    /// <summary>
    /// Resolved on every access; GetRequiredService throws if no IConfiguration is registered,
    /// which also makes disposal throw.
    /// </summary>
    public IConfiguration Configuration => _services.GetRequiredService<IConfiguration>();

    /// <summary>
    /// Runs every registered IRalnomexInitializeService against this provider, in registration
    /// order. With none registered, the loop simply does nothing.
    /// </summary>
    public void InitServices()
    {
        var services = Services.GetServices<IRalnomexInitializeService>();
        if (services is not null)
            foreach (var service in services)
                service.Initialize(Services);
    }
    
    public static RalnomexAppBuilder CreateBuilder(bool useDefaults = true) => new(useDefaults);
    
    public void Dispose()
    {
        // Configuration is resolved from the provider, so it must be disposed while the provider
        // is still usable.
        DisposeConfiguration();

        (_services as IDisposable)?.Dispose();
    }

    public async ValueTask DisposeAsync()
    {
        DisposeConfiguration();

        // Asynchronous disposal is preferred; a provider that is only IDisposable is disposed
        // synchronously.
        if (_services is IAsyncDisposable asyncDisposable)
            await asyncDisposable.DisposeAsync();
        else
            (_services as IDisposable)?.Dispose();
    }
    
    private void DisposeConfiguration() => (Configuration as IDisposable)?.Dispose();
}
