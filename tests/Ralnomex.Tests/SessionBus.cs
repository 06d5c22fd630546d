using System.Diagnostics;
using System.Runtime.CompilerServices;
using Xunit;

namespace Ralnomex.Tests;

/// <summary>
/// A private session bus for the tests, with the stand-in OS services on it
/// (stubs/ralnomex-dbus-services). Qt connects to it through DBUS_SESSION_BUS_ADDRESS, once, on
/// its first use of the bus by any test, so the bus starts with the test run and ends with it.
/// </summary>
public sealed class SessionBus : IDisposable
{
    private readonly Process _daemon;
    private readonly Process _services;

    public static SessionBus Instance { get; private set; } = null!;

    [ModuleInitializer]
    internal static void Start()
    {
        Instance = new SessionBus();
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Instance.Dispose();
    }

    private SessionBus()
    {
        _daemon = Process.Start(new ProcessStartInfo("dbus-daemon", "--session --nofork --print-address") { RedirectStandardOutput = true })!;
        var address = _daemon.StandardOutput.ReadLine()!;
        Assert.True(Qt.Qt.PutEnv("DBUS_SESSION_BUS_ADDRESS", address));

        var services = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "ralnomex-dbus-services")) { RedirectStandardOutput = true };
        services.Environment["DBUS_SESSION_BUS_ADDRESS"] = address;
        _services = Process.Start(services)!;
        Assert.Equal("ready", ReadServiceLine());
    }

    /// <summary>
    /// The next line that the stand-in services print.
    /// </summary>
    public string ReadServiceLine()
    {
        var line = _services.StandardOutput.ReadLineAsync();
        Assert.True(line.Wait(TimeSpan.FromSeconds(10)));
        return line.Result!;
    }

    public void Dispose()
    {
        _services.Kill();
        _daemon.Kill();
    }
}
