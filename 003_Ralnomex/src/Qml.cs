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
    /// Registers T as a QML type named after the class; each item that QML creates of it gets a
    /// new T, whose Paint paints the item.
    /// </summary>
    public static void RegisterPaintedQuickItemType<T>(string uri, int versionMajor, int versionMinor) where T : QQuickPaintedItem
    {
        QQmlEngine.RegisterPaintedQuickItemType(NetTypeManager.GetTypeInfo(typeof(T)), uri, typeof(T).Name, versionMajor, versionMinor);
    }
}
