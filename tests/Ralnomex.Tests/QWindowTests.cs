using System.Drawing;
using Ralnomex.Aurora;
using Ralnomex.Qt.Gui;
using Xunit;

namespace Ralnomex.Tests;

public class QWindowTests
{
    [Fact]
    public void WindowOnThePrimaryScreenKeepsItsGeometryAndTitle() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var screen = QGuiApplication.PrimaryScreen;
        Assert.True(screen.Depth > 0 && screen.LogicalDotsPerInch > 0 && screen.PhysicalDotsPerInch > 0);

        using var window = new QWindow(screen) { Title = "Main", X = 10, Y = 20, Width = 300, Height = 200 };
        window.Show();
        Assert.True(window.IsVisible);
        Assert.Equal(QWindow.VisibilityEnum.Windowed, window.Visibility);
        Assert.Equal(("Main", 10, 20, 300, 200), (window.Title, window.X, window.Y, window.Width, window.Height));
        using (var windowScreen = window.Screen)
        {
            Assert.Equal(screen.Name, windowScreen.Name);
        }

        window.Hide();
        Assert.False(window.IsVisible);
        Assert.Equal(QWindow.VisibilityEnum.Hidden, window.Visibility);
        // A window that has drawn nothing has nothing to grab.
        Assert.Null(screen.GrabWindow(window.WinId));
    });

    [Fact]
    public void ScreenGrabsWhatAQmlWindowShows() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml("""
            import QtQuick 2.0
            import QtQuick.Window 2.0
            Window {
                visible: true; width: 64; height: 48; color: "#ff0000"
                Timer { interval: 300; running: true; onTriggered: Qt.quit() }
            }
            """)));
        application.Exec();

        using var screen = QGuiApplication.PrimaryScreen;
        using var window = QGuiApplication.FocusWindow;
        using var grabbed = screen.GrabWindow(window.WinId);
        Assert.Equal((64, 48), (grabbed.Width, grabbed.Height));
        Assert.Equal(Color.FromArgb(255, 255, 0, 0), grabbed.Pixel(10, 10));
    });

    [Fact]
    public void MainWindowIsTheLoadedQmlWindow() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.Null(QGuiApplication.MainWindow);

        Assert.True(application.Load(QtThread.WriteQml("""
            import QtQuick.Window 2.0
            Window { title: "Notes"; width: 320; height: 200; visible: true }
            """)));
        using var window = QGuiApplication.MainWindow;
        Assert.Equal(("Notes", 320, 200), (window.Title, window.Width, window.Height));
    });

    [Fact]
    public void DefaultSurfaceFormatIsSetAndReadBack()
    {
        using var original = QSurfaceFormat.DefaultFormat;
        using (var format = QSurfaceFormat.DefaultFormat)
        {
            format.SetVersion(3, 2);
            format.Samples = 4;
            QSurfaceFormat.DefaultFormat = format;
        }

        using (var read = QSurfaceFormat.DefaultFormat)
        {
            Assert.Equal((3, 2), read.Version());
            Assert.Equal(4, read.Samples);
        }
        QSurfaceFormat.DefaultFormat = original;
    }
}
