using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using Ralnomex.Aurora;
using Ralnomex.Devices;
using Ralnomex.Hosting;
using Ralnomex.Qt.Core;
using Xunit;
using DevicesTheme = Ralnomex.Devices.Theme;
using SilicaTheme = Ralnomex.Silica.Theme;

namespace Ralnomex.Tests;

public class RalnomexApplicationTests
{
    private static readonly List<string> _events = new();
    private static string _mainQml = "";
    private static IDeviceInfo? _deviceInfo;
    private static DisplayInfo.IdiomEnum _displayIdiom;
    private static readonly DevicesTheme _theme = new();
    private static object?[] _roomsInQml = [];

    /// <summary>
    /// A view model of the app's own, which Run hands to QML as the context properties "room"
    /// and "kitchen".
    /// </summary>
    [ContextProperty]
    public class Room : INotifyPropertyChanged
    {
        public static readonly Room Current = new();

        public event PropertyChangedEventHandler? PropertyChanged;

        [ContextProperty("room")]
        [ContextProperty("kitchen")]
        private static Room GetCurrent() => Current;
    }

    private class TestApp : Application
    {
        public override string OrganizationName => "org.ralnomex.tests";
        public override string ApplicationName => "run";
        public override string MainQml => _mainQml;
        public override void OnStart()
        {
            _events.Add("app start");
            _deviceInfo = PlatformApplication.Current.Services.GetRequiredService<IDeviceInfo>();
            using var displayInfo = new DisplayInfo();
            _displayIdiom = displayInfo.DeviceIdiom;
            _theme.SystemThemeChanged += (_, e) => _events.Add($"system theme {e.Kind}");
        }

        public override void OnActivate() => _events.Add("app activate");
        public override void OnQuit() => _events.Add("app quit");
    }

    private class Initializer : IRalnomexInitializeService
    {
        public void Initialize(IServiceProvider services) => _events.Add("initialize");
    }

    private class TestApplication : RalnomexApplication
    {
        protected override RalnomexApp CreateRalnomexApp()
        {
            var builder = RalnomexApp.CreateBuilder()
                .UseRalnomexApp<TestApp>()
                .ConfigureDllMaps(maps => maps.AddDllMap(typeof(RalnomexApplicationTests).Assembly)
                                              .AddDllMap(typeof(RalnomexApplicationTests).Assembly, "ralnomex-test-m", "libm.so.6"));
            builder.Services.AddSingleton<IRalnomexInitializeService, Initializer>();
            return builder.Build();
        }

        private AuroraApplication? _auroraApplication;

        protected override void OnStart(AuroraApplication auroraApplication, string[] args)
        {
            _events.Add("host start");
            _auroraApplication = auroraApplication;
        }

        protected override void OnActivate()
        {
            _events.Add("host activate");
            _roomsInQml = [_auroraApplication!.Engine.GetContextProperty("room"), _auroraApplication.Engine.GetContextProperty("kitchen")];
            // The Silica colour scheme changes while the app runs.
            using var silicaTheme = new SilicaTheme();
            silicaTheme.ColorScheme = SilicaTheme.ColorSchemeEnum.DarkOnLight;
        }

        protected override void OnQuit() => _events.Add("host quit");
    }

    // Ralnomex.Tests.dll.dllmap maps this name twice; its later entry, zlib, wins.
    [DllImport("ralnomex-test-zlib", EntryPoint = "zlibVersion")]
    private static extern IntPtr ZlibVersion();

    // The app's second map for this assembly maps this name to libm.
    [DllImport("ralnomex-test-m", EntryPoint = "sqrt")]
    private static extern double SquareRoot(double value);

    [Fact]
    public void RunLoadsTheMainQmlForwardsTheLifeCycleAndReturnsTheExitCode() => QtThread.Run(() =>
    {
        _mainQml = QtThread.WriteQml("""
            import QtQuick 2.0
            import QtQuick.Window 2.0
            Window {
                visible: true
                Timer { interval: 200; running: true; onTriggered: Qt.exit(typeof colors === "object" ? 3 : 4) }
            }
            """);

        var exitCode = new TestApplication().Run([]);
        // 3 also says that QML sees the context property "colors".

        Assert.Equal(3, exitCode);
        Assert.Equal(["initialize", "host start", "app start", "host activate", "system theme Light", "app activate", "app quit", "host quit"], _events);
        // The offscreen screen measures 8 by 6 inches, which makes a tablet, for the device
        // configuration too.
        Assert.Equal((DevicePlatform.Aurora, DeviceIdiom.Tablet), (_deviceInfo!.Platform, _deviceInfo.Idiom));
        Assert.Equal(DisplayInfo.IdiomEnum.Tablet, _displayIdiom);
        Assert.Same(typeof(TestApp), PlatformApplication.Current.Application.GetType());

        // The names reach Qt, where a default settings object reads them.
        using var settings = new QSettings();
        Assert.Equal("org.ralnomex.tests", settings.OrganizationName);
        Assert.Equal("run", settings.ApplicationName);

        // Both of the app's dll maps for its assembly reached the native library resolver.
        Assert.StartsWith("1.", Marshal.PtrToStringAnsi(ZlibVersion()));
        Assert.Equal(4, SquareRoot(16));

        // The app's view model reached QML by reference, under each of its names.
        Assert.Equal([Room.Current, Room.Current], _roomsInQml);

        // The system theme followed the Silica colour scheme.
        using var theme = new DevicesTheme();
        Assert.Equal(DevicesTheme.SystemKindEnum.Light, theme.SystemKind);
    });
}
