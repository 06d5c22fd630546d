using System.Reflection;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Qml;
using Ralnomex.Qt.Quick;

namespace Ralnomex;

/// <summary>
/// QML registrations that go to the app's QML engine.
/// </summary>
public static class Qml
{
    /// <summary>
    /// Registers the assembly's "name.crcc" resource with the engine as QQmlEngine.RegisterResource
    /// does; false when there is no engine yet or no such resource.
    /// </summary>
    public static bool RegisterResource(Assembly assembly, string name)
    {
        return QQmlEngine.Instance?.RegisterResource(assembly, name) ?? false;
    }

    /// <summary>
    /// Unregisters what RegisterResource registered under the name; false when there is no engine
    /// or nothing was registered.
    /// </summary>
    public static bool UnregisterResource(Assembly assembly, string name)
    {
        return QQmlEngine.Instance?.UnregisterResource(assembly, name) ?? false;
    }

    /// <summary>
    /// Registers T as a QML type named after the class, with the signals that its type info
    /// declares; returns the QML type id.
    /// </summary>
    public static int RegisterType<T>(string uri, int versionMajor, int versionMinor)
    {
        return QQmlEngine.RegisterType(NetTypeManager.GetTypeInfo(typeof(T)), uri, typeof(T).Name, versionMajor, versionMinor);
    }

    /// <summary>
    /// Like RegisterType, for a type that QML may name but not create; creating it gives the
    /// message as the error.
    /// </summary>
    public static int RegisterUncreatableType<T>(string uri, int versionMajor, int versionMinor, string message)
    {
        return QQmlEngine.RegisterUncreatableType(NetTypeManager.GetTypeInfo(typeof(T)), uri, typeof(T).Name, message, versionMajor, versionMinor);
    }

    /// <summary>
    /// Like RegisterType, for a type of which QML shares one object.
    /// </summary>
    public static int RegisterSingletonType<T>(string uri, int versionMajor, int versionMinor)
    {
        return QQmlEngine.RegisterSingletonType(NetTypeManager.GetTypeInfo(typeof(T)), typeof(T).Name, uri, versionMajor, versionMinor);
    }

    /// <summary>
    /// Registers T as a QML type named after the class; each item that QML creates of it gets a
    /// new T, whose Paint paints the item.
    /// </summary>
    public static void RegisterPaintedQuickItemType<T>(string uri, int versionMajor, int versionMinor) where T : QQuickPaintedItem
    {
        QQmlEngine.RegisterPaintedQuickItemType(NetTypeManager.GetTypeInfo(typeof(T)), uri, typeof(T).Name, versionMajor, versionMinor);
    }
}
