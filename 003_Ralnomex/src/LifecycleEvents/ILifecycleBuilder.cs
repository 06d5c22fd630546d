namespace Ralnomex.LifecycleEvents;

/// <summary>
/// Collects delegates to run at named points of the app's life.
/// </summary>
public interface ILifecycleBuilder
{
    void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate;
}
