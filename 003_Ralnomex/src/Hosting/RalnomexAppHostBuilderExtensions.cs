/*
 * Registers the application type as the IApplication singleton, either by type or through a
 * factory.
 */
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ralnomex.Hosting;

public static class RalnomexAppHostBuilderExtensions
{
    public static RalnomexAppBuilder UseRalnomexApp<TApp>(this RalnomexAppBuilder builder) where TApp : class,IApplication
    {
        // TryAddSingleton keeps the first IApplication registered, so a later UseRalnomexApp call
        // does not replace it.
        builder.Services.TryAddSingleton<IApplication, TApp>();
        
        builder.SetupDefaults();
        
        return builder;
    }

    public static RalnomexAppBuilder UseRalnomexApp<TApp>(this RalnomexAppBuilder builder, Func<IServiceProvider, TApp> implementationFactory)
        where TApp : class,IApplication
    {
        // The factory runs when IApplication is first resolved, under the same
        // first-registration-wins rule.
        builder.Services.TryAddSingleton<IApplication>(implementationFactory);
        
        builder.SetupDefaults();
        
        return builder;
    }
    
    private static RalnomexAppBuilder SetupDefaults(this RalnomexAppBuilder builder)
    {
        return builder;
    }
}
