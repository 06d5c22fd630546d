/*
 * Loads a small QML object with a title property, a pinged signal and a twice function, and
 * reaches them by name from C#. It reads and sets the property, invokes the function and the
 * signal, and attaches handlers that stop at disposal. It walks the meta object and checks that
 * unknown names or wrong argument counts throw InvalidOperationException.
 */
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
        // Convert.ToInt32 accepts whichever numeric type the call returns.
        Assert.Equal(42, Convert.ToInt32(root.InvokeMethod("twice", 21)));

        var pings = new List<List<object>>();
        var titles = new List<object>();
        // Both handlers are disposed at the end of the using block, so the later ping with 8 and
        // the title fourth are not recorded.
        using (root.AttachSignal("pinged", pings.Add))
        using (root.AttachNotifySignal("title", _ => titles.Add(root.GetProperty("title"))))
        {
            // Invoking a signal by name emits it with these arguments.
            root.InvokeMethod("pinged", 7, "hello");
            root.SetProperty("title", "third");
        }
        root.InvokeMethod("pinged", 8, "after");
        root.SetProperty("title", "fourth");

        Assert.Equal([7, "hello"], Assert.Single(pings));
        // The notify handler gets the new value by reading the property again.
        Assert.Equal(["third"], titles);
    });

    [Fact]
    public void MetaObjectListsTheClassMembers() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml(Qml)));

        using var meta = application.RootObject.MetaObject;
        Assert.StartsWith("QObject_QML", meta.ClassName);
        using var superClass = meta.SuperClass;
        Assert.Equal("QObject", superClass.ClassName);
        using var top = superClass.SuperClass;
        Assert.Null(top);

        // Methods from MethodOffset up are the QML type's own: the title change signal, then
        // pinged, then twice.
        var methods = Enumerable.Range(meta.MethodOffset, meta.MethodCount - meta.MethodOffset).Select(i => meta.Method(i).Name);
        Assert.Equal(["titleChanged", "pinged", "twice"], methods);
        Assert.Equal("title", meta.Property(meta.PropertyOffset).Name);
        // Only one property belongs to the type itself, the title.
        Assert.Equal(meta.PropertyOffset + 1, meta.PropertyCount);
        Assert.Equal("destroyed", superClass.Method(1).Name);
        Assert.Equal(("destroyed", "objectName"), (superClass.Method(0).Name, superClass.Property(0).Name));
        // An index past the end gives null instead of throwing.
        Assert.Null(meta.Method(meta.MethodCount));
        Assert.Null(meta.Enumerator(0));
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
        // twice takes one argument, so calling it with two also throws.
        Assert.Throws<InvalidOperationException>(() => root.InvokeMethod("twice", 1, 2));
        Assert.Throws<InvalidOperationException>(() => root.AttachSignal("missing", _ => { }));
    });
}
