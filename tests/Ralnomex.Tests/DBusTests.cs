/*
 * Drives the session bus from the Qt thread, with an AuroraApplication created first in every
 * test. It registers and unregisters a service name and checks it both through the connection's
 * own interface and through the bus daemon's ListNames. It checks the lines produced by browser
 * calls and reads device features. It also checks that error replies throw and leave a typed
 * LastError.
 */
using Ralnomex.Aurora;
using Ralnomex.DBus;
using Ralnomex.Qt.DBus;
using Ralnomex.Silica.DBus;
using Xunit;

namespace Ralnomex.Tests;

public class DBusTests
{
    /// <summary>
    /// ReadServiceLine is expected to return one line per browser call, in the order the calls are
    /// made, so each assertion follows the call just before it.
    /// </summary>
    private readonly SessionBus _bus = SessionBus.Instance;

    /// <summary>
    /// The bus daemon's own interface, whose replies the tests read.
    /// </summary>
    private class BusDaemon(QDBusConnection connection)
        : QDBusInterface("org.freedesktop.DBus", "/org/freedesktop/DBus", "org.freedesktop.DBus", connection)
    {
        /// <summary>
        /// The reply is a list of objects, so Contains and DoesNotContain compare the name as an
        /// object.
        /// </summary>
        public List<object> ListNames() => Call<List<object>>("ListNames");

        /// <summary>
        /// Calls a method the daemon does not have, so the reply is a D-Bus error.
        /// </summary>
        public string Missing() => Call<string>("NoSuchMethod");
    }

    [Fact]
    public void ServicesAreRegisteredListedAndUnregistered() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var connection = QDBusConnection.SessionBus;
        Assert.True(connection.IsConnected);
        using var daemon = new BusDaemon(connection);
        var registered = connection.Interface;

        Assert.True(connection.RegisterService("org.ralnomex.Tests"));
        Assert.True(registered.IsServiceRegistered("org.ralnomex.Tests"));
        // The name must show both in the connection's interface and in the daemon's list of names.
        Assert.Contains("org.ralnomex.Tests", daemon.ListNames());

        Assert.True(connection.UnregisterService("org.ralnomex.Tests"));
        Assert.False(registered.IsServiceRegistered("org.ralnomex.Tests"));
        Assert.DoesNotContain("org.ralnomex.Tests", daemon.ListNames());
    });

    [Fact]
    public void BrowserGetsTheUrlsAndCommands() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var browser = new Browser();
        using var browserUi = new BrowserUi();

        browser.OpenUrl("https://example.com/page");
        Assert.Equal("openUrl https://example.com/page", _bus.ReadServiceLine());
        browserUi.OpenSettings();
        Assert.Equal("ui openSettings", _bus.ReadServiceLine());
        browserUi.ActivateNewTabView();
        Assert.Equal("ui activateNewTabView", _bus.ReadServiceLine());
    });

    [Fact]
    public void DeviceFeaturesAreReadOverTheBus() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var features = new DeviceinfoFeatures();

        // The core count must be at least what .NET reports for this machine and at most 4096.
        Assert.InRange(features.NumberCpuCores, (uint)Environment.ProcessorCount, 4096u);
        Assert.True(features.RamTotalSize >= features.RamFreeSize && features.RamFreeSize > 0);
        Assert.False(features.HasNFC);
    });

    [Fact]
    public void ErrorRepliesThrow() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var connection = QDBusConnection.SessionBus;

        using var missing = new QDBusInterface("org.ralnomex.Missing", "/", "org.ralnomex.Missing", connection);
        // No service owns this name, so the call throws with the name in its message, and
        // LastError then holds ServiceUnknown.
        var error = Assert.ThrowsAny<Exception>(() => missing.Call("anything"));
        Assert.Contains("org.ralnomex.Missing", error.Message);
        using (var lastError = missing.LastError)
        {
            Assert.Equal(QDBusError.ErrorType.ServiceUnknown, lastError.Type);
            Assert.Equal("org.freedesktop.DBus.Error.ServiceUnknown", lastError.Name);
        }

        using var daemon = new BusDaemon(connection);
        // A known service with an unknown method throws as well, not only a missing service.
        Assert.ThrowsAny<Exception>(() => daemon.Missing());
    });
}
