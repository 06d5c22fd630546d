using System;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Wraps a native list of variants. Add stores a copy of the variant, and Get returns a new
    /// variant that the caller owns.
    /// </summary>
    internal class NetVariantList : BaseDisposable
    {
        public NetVariantList() : this(NetVariantListInterop.Create(), true)
        {
        }

        public NetVariantList(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        public static NetVariantList From(params object[] values)
        {
            var list = new NetVariantList();
            foreach (var value in values)
            {
                using (var variant = NetVariant.From(value))
                {
                    list.Add(variant);
                }
            }
            return list;
        }

        public int Count => NetVariantListInterop.Count(Container);

        public void Add(NetVariant variant)
        {
            NetVariantListInterop.Add(Container, variant.Container);
        }

        /// <summary>
        /// Null when the index is out of range.
        /// </summary>
        public NetVariant Get(int index)
        {
            var variant = NetVariantListInterop.Get(Container, index);
            return variant != IntPtr.Zero ? new NetVariant(variant, true) : null;
        }

        /// <summary>
        /// Unpacks every element with NetVariant.AsObject.
        /// </summary>
        public object[] ToObjects()
        {
            var result = new object[Count];
            for (var index = 0; index < result.Length; index++)
            {
                using (var variant = Get(index))
                {
                    result[index] = variant?.AsObject();
                }
            }
            return result;
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetVariantListInterop.Destroy(container);
        }
    }
}
