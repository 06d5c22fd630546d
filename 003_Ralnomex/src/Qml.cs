using System.Reflection;
using Ralnomex.Qt.Qml;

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
}
