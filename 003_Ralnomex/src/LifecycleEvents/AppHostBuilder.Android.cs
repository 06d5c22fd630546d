/*
 * Lets Android-specific lifecycle handlers be registered on a shared lifecycle builder: AddAndroid
 * wraps the builder in an Android-facing adapter whose AddEvent forwards each handler unchanged to
 * the wrapped builder.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace Ralnomex.LifecycleEvents;
public static class AndroidLifecycleExtensions
{
    public static ILifecycleBuilder AddAndroid(this ILifecycleBuilder builder, Action<IAndroidLifecycleBuilder>? configureDelegate)
    {
        var android = new LifecycleBuilder(builder);
        // A null delegate registers nothing. The original builder, not the adapter, is returned so
        // calls keep chaining on the shared builder.
        configureDelegate?.Invoke(android);
        return builder;
    }

    private class LifecycleBuilder : IAndroidLifecycleBuilder
    {
        readonly ILifecycleBuilder _builder;
        public LifecycleBuilder(ILifecycleBuilder builder) =>
            _builder = builder;

        public void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate
            => _builder.AddEvent(eventName, action);
    }
}
