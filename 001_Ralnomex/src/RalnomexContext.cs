using System;
using System.Collections.Generic;

namespace Ralnomex
{
    /// <summary>
    /// Services of one scope of the app: instances added here are found first, everything else
    /// comes from the services the context was made over.
    /// </summary>
    public class RalnomexContext : IRalnomexContext
    {
        private readonly ScopedServiceProvider _services;

        public RalnomexContext(IServiceProvider services)
        {
            _services = new ScopedServiceProvider(services ?? throw new ArgumentNullException(nameof(services)));
        }

        public IServiceProvider Services => _services;

        public void AddSpecific<TService>(TService instance) where TService : class
        {
            _services.Add(typeof(TService), instance);
        }

        /// <summary>
        /// Like AddSpecific, but the context does not keep the instance alive.
        /// </summary>
        public void AddWeakSpecific<TService>(TService instance) where TService : class
        {
            _services.Add(typeof(TService), new WeakReference(instance));
        }

        private sealed class ScopedServiceProvider : IServiceProvider
        {
            private readonly IServiceProvider _parent;
            private readonly Dictionary<Type, object> _specific = new Dictionary<Type, object>();

            internal ScopedServiceProvider(IServiceProvider parent)
            {
                _parent = parent;
            }

            internal void Add(Type serviceType, object instance)
            {
                _specific[serviceType] = instance;
            }

            public object GetService(Type serviceType)
            {
                if (_specific.TryGetValue(serviceType, out var instance))
                {
                    return instance is WeakReference weak ? weak.Target : instance;
                }
                return _parent.GetService(serviceType);
            }
        }
    }
}
