/*
 * Checks AuroraApplication on the thread that QtThread.Run provides. Exec must return the code
 * passed to Exit, and loading a missing QML file must return false and leave no root object.
 */
using Ralnomex.Aurora;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Xunit;

namespace Ralnomex.Tests;

public class AuroraApplicationTests
{
    [Fact]
    public void ExecRunsUntilExitAndReturnsItsCode() => QtThread.Run(() =>
    {
        var qml = QtThread.WriteQml("""
            import QtQuick 2.0
            import QtQuick.Window 2.0
            Window { visible: true }
            """);
        using var application = new AuroraApplication([]);

        Assert.True(application.Load(qml));
        // Dispatched to the main thread so that it runs inside Exec's event loop, which then
        // returns 5.
        QCoreApplication.ExecuteInMainThread(() => QGuiApplication.Exit(5), DispatchPriority.Medium);
        Assert.Equal(5, application.Exec());
    });

    [Fact]
    public void LoadOfAMissingQmlFileReturnsFalse() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);

        Assert.False(application.Load(Path.Combine(Path.GetTempPath(), "missing.qml")));
        // Without a path it loads the package's main QML file, which this package lacks.
        Assert.False(application.Load());
        Assert.Null(application.RootObject);
    });
}
