using System;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Wraps a native variant. From packs a .NET value into a new variant and AsObject unpacks it
    /// again, both as Helpers does.
    /// </summary>
    internal class NetVariant : BaseDisposable
    {
        public NetVariant() : this(NetVariantInterop.Create(), true)
        {
        }

        public NetVariant(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        public NetVariantType VariantType => NetVariantInterop.GetVariantType(Container);

        public bool Bool => NetVariantInterop.GetBool(Container) == 1;

        public int Int => NetVariantInterop.GetInt(Container);

        public long Long => NetVariantInterop.GetLong(Container);

        public float Float => NetVariantInterop.GetFloat(Container);

        public double Double => NetVariantInterop.GetDouble(Container);

        public string String => Utilities.ContainerToString(NetVariantInterop.GetString(Container));

        /// <summary>
        /// Null when the variant holds no map; setting copies the map's values into the variant.
        /// </summary>
        public NetVariantMap NetVariantMap
        {
            get
            {
                var map = NetVariantInterop.GetNetVariantMap(Container);
                return map != IntPtr.Zero ? new NetVariantMap(map, true) : null;
            }
            set
            {
                NetVariantInterop.SetNetVariantMap(Container, value.Container);
            }
        }

        /// <summary>
        /// Marks a variant holding a .NET object whose life the managed side keeps, as a property
        /// map does for the values inserted into it.
        /// </summary>
        public bool IsManagedOwnership { get; set; }

        public static NetVariant From<T>(T value)
        {
            return From((object)value);
        }

        /// <summary>
        /// Packs the value with Helpers.PackValue into a new variant.
        /// </summary>
        public static NetVariant From(object value)
        {
            var variant = new NetVariant();
            try
            {
                Helpers.PackValue(value, variant);
            }
            catch
            {
                variant.Dispose();
                throw;
            }
            return variant;
        }

        public object AsObject()
        {
            object result = null;
            Helpers.Unpackvalue(ref result, this);
            return result;
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetVariantInterop.Destroy(container);
        }
    }
}
