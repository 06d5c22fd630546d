/*
 * Stores lifecycle handlers under string event names and hands them back filtered by delegate
 * type. Registrations run against the service once, in its constructor. Later lookups only read
 * the name-to-list map, which keeps every handler in the order it was added.
 */
using System.Runtime.CompilerServices;

namespace Ralnomex.LifecycleEvents;

public static class LifecycleBuilderExtensions
{
    #region . ILifecycleBuilder .
    public static ILifecycleBuilder AddEvent(this ILifecycleBuilder builder, string eventName, Action action)
    {
        builder.AddEvent<Action>(eventName, action);
        return builder;
    }
    public static ILifecycleBuilder AddEvent<TDelegate>(this ILifecycleBuilder builder, string eventName, TDelegate action) where TDelegate : Delegate
    {
        builder.AddEvent<TDelegate>(eventName, action);
        return builder;
    }
    #endregion

    /// <summary>
    /// CallerMemberName supplies the calling member's name, so an extension method named
    /// OnBackPressed that calls this without a name files the handler under "OnBackPressed". The
    /// delegate type's name is used only if null is passed explicitly.
    /// </summary>
    internal static TLifecycleBuilder OnEvent<TLifecycleBuilder, TDelegate>(this TLifecycleBuilder builder,
        TDelegate action, [CallerMemberName] string? eventName = default)
        where TLifecycleBuilder : ILifecycleBuilder
        where TDelegate : Delegate
    {
        builder.AddEvent(eventName ?? typeof(TDelegate).Name, action);
        return builder;
    }
}

public class LifecycleEventService : ILifecycleEventService, ILifecycleBuilder
{
    /// <summary>
    /// Event names are compared ordinally, so "OnResume" and "onresume" are separate keys.
    /// </summary>
    private readonly Dictionary<string, List<Delegate>> _mapper = new(StringComparer.Ordinal);

    public LifecycleEventService(IEnumerable<LifecycleEventRegistration>? registrations)
    {
        if (registrations != null)
        {
            foreach (var registration in registrations)
            {
                registration.AddRegistration(this);
            }
        }
    }

    /// <summary>
    /// Duplicates are allowed: adding the same delegate twice stores it twice, and both calls are
    /// kept in registration order.
    /// </summary>
    public void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate
    {
        // When the lookup fails, actions comes back null, so a new list is created and stored
        // before the add below.
        if (!_mapper.TryGetValue(eventName, out var actions) && actions is null)
        {
            _mapper[eventName] = actions = [];
        }

        actions.Add(action);
    }

    /// <summary>
    /// OfType skips stored delegates of any other delegate type, so asking with the wrong TDelegate
    /// yields an empty sequence rather than an error. An unknown name also yields empty.
    /// </summary>
    public IEnumerable<TDelegate> GetEventDelegates<TDelegate>(string eventName) where TDelegate : Delegate
    {
        if (_mapper.TryGetValue(eventName, out var actions) && actions is not null)
        {
            return actions.OfType<TDelegate>();
        }
        return Enumerable.Empty<TDelegate>();
    }

    /// <summary>
    /// A name whose list exists but is empty counts as absent.
    /// </summary>
    public bool ContainsEvent(string eventName) => _mapper.TryGetValue(eventName, out var actions) && actions?.Count > 0;
}
