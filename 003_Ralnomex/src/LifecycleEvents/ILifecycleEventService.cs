namespace Ralnomex.LifecycleEvents;

/// <summary>
/// The delegates registered for each lifecycle event, by name.
/// </summary>
public interface ILifecycleEventService
{
    IEnumerable<TDelegate> GetEventDelegates<TDelegate>(string eventName) where TDelegate : Delegate;

    bool ContainsEvent(string eventName);
}
