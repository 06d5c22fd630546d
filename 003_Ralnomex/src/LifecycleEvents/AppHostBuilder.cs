/*
 * Wires lifecycle configuration into the app builder's service collection. Each configure call
 * stores its delegate as a registration singleton. The lifecycle service is added only once and
 * receives every registration when it is first resolved. So configuration delegates run at
 * resolution time, not when ConfigureLifecycleEvents is called.
 */
using Ralnomex.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ralnomex.LifecycleEvents;

public class LifecycleEventRegistration 
{
    private readonly Action<ILifecycleBuilder> _registerAction;
    public LifecycleEventRegistration(Action<ILifecycleBuilder> registerAction)
        => _registerAction = registerAction;

    internal void AddRegistration(ILifecycleBuilder effects)
        => _registerAction.Invoke(effects);
}

public static class RalnomexAppHostBuilderExtensions
{
    public static RalnomexAppBuilder ConfigureLifecycleEvents(this RalnomexAppBuilder builder, Action<ILifecycleBuilder>? configureDelegate)
    {
        // TryAddSingleton keeps the first service registration, so repeated calls add no duplicate
        // services; the factory collects all registrations present when the service is built.
        builder.Services.TryAddSingleton<ILifecycleEventService>(sp => new LifecycleEventService(sp.GetServices<LifecycleEventRegistration>()));


        if (configureDelegate != null)
        {
            builder.Services.AddSingleton(new LifecycleEventRegistration(configureDelegate));
        }

        return builder;
    }
}
