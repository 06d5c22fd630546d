/*
 * Moves string-keyed dictionaries between .NET and a native variant map. FromDictionary converts
 * each value with NetVariant.From and inserts it. ToDictionary walks the native keys by index,
 * looks up each value by its key and unpacks it with AsObject. Every temporary variant is disposed
 * inside these loops.
 */
using System;
using System.Collections.Generic;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Wraps a native map of variants keyed by string. Insert stores a copy of the variant, and Get
    /// returns a new variant that the caller owns.
    /// </summary>
    internal class NetVariantMap : BaseDisposable
    {
        public NetVariantMap() : this(NetVariantMapInterop.Create(), true)
        {
        }

        public NetVariantMap(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        public static NetVariantMap FromDictionary(IDictionary<string, object> dictionary)
        {
            var map = new NetVariantMap();
            foreach (var entry in dictionary)
            {
                // Disposing the variant just after Insert works because Insert stores a copy.
                using (var variant = NetVariant.From(entry.Value))
                {
                    map.Insert(entry.Key, variant);
                }
            }
            return map;
        }

        /// <summary>
        /// Null when the key is missing.
        /// </summary>
        public NetVariant Get(string key)
        {
            var variant = NetVariantMapInterop.Get(Container, key);
            return variant != IntPtr.Zero ? new NetVariant(variant, true) : null;
        }

        public void Insert(string key, NetVariant variant)
        {
            NetVariantMapInterop.Insert(Container, key, variant.Container);
        }

        public Dictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object>();
            var count = NetVariantMapInterop.Count(Container);
            for (var index = 0; index < count; index++)
            {
                // The key text is read by index, and the value is then fetched by that key.
                var key = Utilities.ContainerToString(NetVariantMapInterop.GetKey(Container, index));
                using (var variant = Get(key))
                {
                    // A variant that comes back null is stored as a null value rather than
                    // throwing.
                    result[key] = variant?.AsObject();
                }
            }
            return result;
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetVariantMapInterop.Destroy(container);
        }
    }
}
