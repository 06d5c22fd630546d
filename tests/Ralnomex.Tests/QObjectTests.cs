using Ralnomex.Aurora;
using Xunit;

namespace Ralnomex.Tests;

public class QObjectTests
{
    private const string Qml = """
        import QtQuick 2.0
        QtObject {
            property string title: "first"
            signal pinged(int count, string text)
            function twice(value) { return value * 2 }
        }
        """;

    [Fact]
    public void PropertiesMethodsAndSignalsAreReachedByName() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml(Qml)));
        var root = application.RootObject;

        root.SetProperty("title", "second");
        Assert.Equal("second", root.GetProperty("title"));
        Assert.Equal(42, Convert.ToInt32(root.InvokeMethod("twice", 21)));

        var pings = new List<List<object>>();
        var titles = new List<object>();
        using (root.AttachSignal("pinged", pings.Add))
        using (root.AttachNotifySignal("title", _ => titles.Add(root.GetProperty("title"))))
        {
            root.InvokeMethod("pinged", 7, "hello");
            root.SetProperty("title", "third");
        }
        root.InvokeMethod("pinged", 8, "after");
        root.SetProperty("title", "fourth");

        Assert.Equal([7, "hello"], Assert.Single(pings));
        Assert.Equal(["third"], titles);
    });

    [Fact]
    public void UnknownNamesThrow() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml(Qml)));
        var root = application.RootObject;

        Assert.Throws<InvalidOperationException>(() => root.GetProperty("missing"));
        Assert.Throws<InvalidOperationException>(() => root.SetProperty("missing", 1));
        Assert.Throws<InvalidOperationException>(() => root.InvokeMethod("missing"));
        Assert.Throws<InvalidOperationException>(() => root.InvokeMethod("twice", 1, 2));
        Assert.Throws<InvalidOperationException>(() => root.AttachSignal("missing", _ => { }));
    });
}
