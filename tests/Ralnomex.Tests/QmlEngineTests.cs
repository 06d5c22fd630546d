/*
 * Tests that .NET code drives the QML engine, each inside QtThread.Run with a fresh
 * AuroraApplication. The tests cover context properties read by expressions, components built from
 * text with their errors, JavaScript values used through dynamic, resource bundles registered and
 * unregistered, property maps built from JSON, QTest.QWaitFor, and web view initialisation before
 * the application.
 */
using Ralnomex.Aurora;
using Ralnomex.Extensions;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Qml;
using Ralnomex.Qt.Test;
using Xunit;

namespace Ralnomex.Tests;

public class QmlEngineTests
{
    [Fact]
    public void ExpressionsEvaluateOverContextPropertiesAndReportErrors() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();
        using var context = engine.RootContext;
        // Both calls land in the root context, so the expression sees price and count: 12.5 * 4 =
        // 50.
        engine.SetContextProperty("price", 12.5);
        context.SetContextProperty("count", 4);

        using var total = new QQmlExpression(context, null, "price * count");
        Assert.Equal(50.0, total.Evaluate());
        Assert.Equal(12.5, engine.GetContextProperty("price"));
        // An unset name gives null rather than throwing.
        Assert.Null(engine.GetContextProperty("missing"));

        using var broken = new QQmlExpression(context, null, "missing.value");
        // A failing expression evaluates to null, and its error names the missing identifier.
        Assert.Null(broken.Evaluate());
        Assert.True(broken.HasError);
        Assert.Contains("missing", broken.Error.Description);
    });

    [Fact]
    public void ComponentsAreCreatedFromTextAndReportSyntaxErrors() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();

        using var component = new QQmlComponent(engine);
        component.SetData("import QtQuick 2.0\nQtObject { property int answer: 6 * 7 }");
        Assert.Equal(QQmlComponent.StatusEnum.Ready, component.Status);
        using var created = component.Create();
        Assert.Equal(42, created.GetProperty("answer"));

        using var broken = new QQmlComponent(engine);
        using var url = new QUrl("file:///broken.qml");
        broken.SetData("import QtQuick 2.0\nQtObject {\n    property int : 1\n}", url);
        Assert.True(broken.IsError);
        var error = Assert.Single(broken.Errors());
        Assert.Equal(3, error.Line);
        Assert.Equal("file:///broken.qml", error.Url.ToString());
        Assert.False(string.IsNullOrEmpty(error.Description));
        // A component in error creates nothing.
        Assert.Null(broken.Create());
    });

    [Fact]
    public void JavaScriptValuesAreCalledAndRead() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();

        // The parentheses make the text an expression, so Evaluate returns a callable function
        // value.
        dynamic multiply = engine.Evaluate("(function(a, b) { return a * b })");
        Assert.Equal(42, Convert.ToInt32(multiply(6, 7)));

        // Parenthesised so the braces are read as an object literal and not as a block. The
        // assignment below writes into the JavaScript object.
        dynamic point = engine.Evaluate("({ x: 1, name: 'origin' })");
        point.x = 5;
        Assert.Equal(5, Convert.ToInt32(point.x));
        Assert.Equal("origin", point.name);

        var array = (INetJsValue)engine.Evaluate("[3, 1, 2]");
        Assert.Equal([3, 1, 2], array.AsList<int>());
        // AsList gives null for a value that is not an array.
        Assert.Null(((INetJsValue)point).AsList<int>());
    });

    [Fact]
    public void EncryptedBundleIsRegisteredImportedAndUnregistered() => QtThread.Run(() =>
    {
        var assembly = typeof(QmlEngineTests).Assembly;
        using var application = new AuroraApplication([]);
        // Not in a using block, because the engine must be disposed explicitly before the bundle
        // is unregistered.
        var engine = new QQmlEngine();

        // False for a name with no bundle. After success, the bundle's files appear under
        // :/Bundle.
        Assert.False(engine.RegisterResource(assembly, "Missing"));
        Assert.True(engine.RegisterResource(assembly, "Bundle"));
        Assert.True(QFile.Exist(":/Bundle/Greeting/Message.qml"));

        using (var component = new QQmlComponent(engine))
        {
            component.SetData("import Greeting 1.0\nMessage {}");
            using var message = component.Create();
            Assert.Equal("Hello from the bundle", message.GetProperty("text"));
        }

        // Qt lets a bundle go once no engine uses its files.
        engine.Dispose();
        Assert.True(engine.UnregisterResource(assembly, "Bundle"));
        Assert.False(QFile.Exist(":/Bundle/Greeting/Message.qml"));
        // A second unregister fails, since the bundle is already gone.
        Assert.False(engine.UnregisterResource(assembly, "Bundle"));
    });

    [Fact]
    public void PropertyMapFromJsonIsReadInQmlAndUpdated() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();
        using var context = engine.RootContext;
        using var shop = QQmlPropertyMap.FromJson("""{ "title": "Shop", "owner": { "name": "Ada", "age": 36 }, "tags": ["new", "open"] }""");
        context.SetContextProperty("shop", shop);

        // Keys are the JSON names capitalised, while Value takes the original lower-case dotted
        // path.
        Assert.Equal(["Owner", "Tags", "Title"], shop.Keys.Order());
        Assert.Equal("Ada", shop.Value("owner.name"));
        using var summary = new QQmlExpression(context, null, "shop.Title + ': ' + shop.Owner.Name + ' ' + shop.Owner.Age + ' ' + shop.Tags._1");
        // Nested objects are reached as maps and list items as _0, _1 and so on, so Tags._1 is
        // "open".
        Assert.Equal("Shop: Ada 36 open", summary.Evaluate());

        shop.UpdateFromJson("""{ "title": "Market", "owner": { "name": "Bob", "age": 40 }, "tags": ["new", "closed"] }""");
        // Updating changes values in place, so the existing expression sees the new ones.
        Assert.Equal("Market: Bob 40 closed", summary.Evaluate());

        // A shorter list drops the items past its end.
        shop.UpdateFromJson("""{ "title": "Market", "owner": { "name": "Bob", "age": 40 }, "tags": ["new"] }""");
        Assert.Equal("Market: Bob 40 undefined", summary.Evaluate());

        // An object that names its type becomes that type only once QML knows the type.
        const string named = """{ "note": { "$type": "Ralnomex.Tests.QmlEngineTests+Note, Ralnomex.Tests", "text": "hi" } }""";
        using (var unknown = QQmlPropertyMap.FromJson(named))
        {
            Assert.IsType<QQmlPropertyMap>(unknown.Value("note"));
        }
        Qml.RegisterType<Note>("Ralnomex.Tests", 1, 0);
        using var known = QQmlPropertyMap.FromJson(named);
        // Once registered, the object becomes a Note whose Text is taken from "text".
        Assert.Equal("hi", Assert.IsType<Note>(known.Value("note")).Text);
    });

    public class Note
    {
        public string Text { get; set; } = "";
    }

    [Fact]
    public void QWaitForReturnsOnceTheConditionHolds() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml("""
            import QtQuick 2.0
            QtObject {
                property bool done: false
                property Timer timer: Timer { interval: 100; running: true; onTriggered: done = true }
            }
            """)));
        var root = application.RootObject;

        // 10 ms is far shorter than the 100 ms timer, so the wait fails; 5000 ms lets it fire.
        Assert.False(QTest.QWaitFor(() => (bool)root.GetProperty("done"), 10));
        Assert.True(QTest.QWaitFor(() => (bool)root.GetProperty("done"), 5000));
    });

    [Fact]
    public void WebViewsAreInitialisedBeforeTheApplicationStarts() => QtThread.Run(() =>
    {
        // Both calls come before the AuroraApplication is created, as the test's name requires.
        QtWebView.Initialize();
        QtWebEngine.Initialize();

        using var application = new AuroraApplication([]);
        Assert.True(application.Load(QtThread.WriteQml("import QtQuick 2.0\nQtObject {}")));
    });
}
