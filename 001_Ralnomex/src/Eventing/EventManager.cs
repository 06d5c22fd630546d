using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ralnomex.Eventing
{
    /// <summary>
    /// Weak events: a source's event reaches its listeners without keeping them alive, and a
    /// source is not kept alive by being listened to. The event is the source type's event whose
    /// handler takes TEventArgs; a listener added twice to one source hears each event once.
    /// </summary>
    internal static class EventManager<TEventSource, TEventArgs>
        where TEventSource : class
        where TEventArgs : EventArgs
    {
        private static readonly EventInfo _event = typeof(TEventSource).GetEvents()
            .First(e => e.EventHandlerType.GetMethod("Invoke").GetParameters().Last().ParameterType == typeof(TEventArgs));

        private static readonly ConditionalWeakTable<TEventSource, Listeners> _listeners = new ConditionalWeakTable<TEventSource, Listeners>();

        public static void AddHandler(TEventSource source, IListener<TEventArgs> listener)
        {
            _listeners.GetValue(source, CreateListeners).Add(listener);
        }

        public static void RemoveHandler(TEventSource source, IListener<TEventArgs> listener)
        {
            if (_listeners.TryGetValue(source, out var listeners))
            {
                listeners.Remove(listener);
            }
        }

        private static Listeners CreateListeners(TEventSource source)
        {
            var listeners = new Listeners();
            _event.AddEventHandler(source, Delegate.CreateDelegate(_event.EventHandlerType, listeners, nameof(Listeners.Invoke)));
            return listeners;
        }

        /// <summary>
        /// The listeners of one source, which its event calls.
        /// </summary>
        private class Listeners
        {
            private readonly List<WeakReference<IListener<TEventArgs>>> _listeners = new List<WeakReference<IListener<TEventArgs>>>();

            public void Add(IListener<TEventArgs> listener)
            {
                lock (_listeners)
                {
                    if (!_listeners.Any(reference => reference.TryGetTarget(out var target) && target == listener))
                    {
                        _listeners.Add(new WeakReference<IListener<TEventArgs>>(listener));
                    }
                }
            }

            public void Remove(IListener<TEventArgs> listener)
            {
                lock (_listeners)
                {
                    _listeners.RemoveAll(reference => !reference.TryGetTarget(out var target) || target == listener);
                }
            }

            public void Invoke(object sender, TEventArgs e)
            {
                List<IListener<TEventArgs>> listeners;
                lock (_listeners)
                {
                    listeners = Alive();
                }
                foreach (var listener in listeners)
                {
                    listener.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The listeners still alive, after dropping the collected ones.
            /// </summary>
            private List<IListener<TEventArgs>> Alive()
            {
                _listeners.RemoveAll(reference => !reference.TryGetTarget(out _));
                return _listeners.Select(reference => reference.TryGetTarget(out var target) ? target : null).Where(target => target != null).ToList();
            }
        }
    }
}
