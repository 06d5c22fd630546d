using Microsoft.Extensions.DependencyInjection;
using Ralnomex.Hosting;
using Ralnomex.LifecycleEvents;
using Xunit;

namespace Ralnomex.Tests;

public class RalnomexAppBuilderTests
{
    private class FirstApp : Application
    {
        public override string OrganizationName => "first";
        public override string ApplicationName => "first";
        public override string MainQml => "";
    }

    private class SecondApp : FirstApp
    {
    }

    private class Initializer(List<string> calls, string name) : IRalnomexInitializeService
    {
        public void Initialize(IServiceProvider services) => calls.Add(name);
    }

    [Fact]
    public void UseRalnomexAppKeepsTheFirstRegistration()
    {
        using var app = RalnomexApp.CreateBuilder()
            .UseRalnomexApp<FirstApp>()
            .UseRalnomexApp<SecondApp>()
            .Build();

        Assert.IsType<FirstApp>(app.Services.GetRequiredService<IApplication>());
        Assert.NotNull(app.Configuration);
    }

    [Fact]
    public void InitServicesRunsEveryInitializerInOrder()
    {
        var calls = new List<string>();
        var builder = RalnomexApp.CreateBuilder(useDefaults: false);
        builder.Services.AddSingleton<IRalnomexInitializeService>(new Initializer(calls, "first"));
        builder.Services.AddSingleton<IRalnomexInitializeService>(new Initializer(calls, "second"));
        using var app = builder.Build();

        app.InitServices();

        Assert.Equal(["first", "second"], calls);
    }

    [Fact]
    public void InitPlatformServicesIsAppliedToEveryNewBuilder()
    {
        var platformService = new object();
        RalnomexAppBuilder.InitPlatformServices = services => services.AddSingleton(platformService);
        try
        {
            using var app = RalnomexApp.CreateBuilder().Build();

            Assert.Same(platformService, app.Services.GetService<object>());
        }
        finally
        {
            RalnomexAppBuilder.InitPlatformServices = null;
        }
    }

    [Fact]
    public void LifecycleHandlersUnderOneNameAllRunInOrder()
    {
        var calls = new List<int>();
        using var app = RalnomexApp.CreateBuilder()
            .ConfigureLifecycleEvents(events => events.AddEvent("OnResume", () => calls.Add(1)))
            .ConfigureLifecycleEvents(events => events.AddEvent("OnResume", () => calls.Add(2)))
            .Build();
        var lifecycle = app.Services.GetRequiredService<ILifecycleEventService>();

        foreach (var handler in lifecycle.GetEventDelegates<Action>("OnResume"))
        {
            handler();
        }

        Assert.Equal([1, 2], calls);
        Assert.Empty(lifecycle.GetEventDelegates<Action<int>>("OnResume"));
        Assert.False(lifecycle.ContainsEvent("OnPause"));
    }
}
