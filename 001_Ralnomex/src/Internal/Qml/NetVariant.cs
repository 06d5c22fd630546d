using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ralnomex.Qt.Core;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Wraps a native variant. From packs a .NET value into a new variant and AsObject unpacks it
    /// again: lists come back as List&lt;object&gt;, maps as Dictionary&lt;string, object&gt; and
    /// Qt objects as QObject wrappers that do not own the native object.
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

        public static NetVariant From<T>(T value)
        {
            return From((object)value);
        }

        /// <summary>
        /// Null gives an invalid variant, an enum its int value, a string-keyed dictionary a map
        /// and any other sequence a list.
        /// </summary>
        public static NetVariant From(object value)
        {
            var variant = new NetVariant();
            switch (value)
            {
                case null:
                    break;
                case bool b:
                    NetVariantInterop.SetBool(variant.Container, (byte)(b ? 1 : 0));
                    break;
                case int i:
                    NetVariantInterop.SetInt(variant.Container, i);
                    break;
                case Enum e:
                    NetVariantInterop.SetInt(variant.Container, Convert.ToInt32(e));
                    break;
                case long l:
                    NetVariantInterop.SetLong(variant.Container, l);
                    break;
                case float f:
                    NetVariantInterop.SetFloat(variant.Container, f);
                    break;
                case double d:
                    NetVariantInterop.SetDouble(variant.Container, d);
                    break;
                case string s:
                    NetVariantInterop.SetString(variant.Container, s);
                    break;
                case QObject qObject:
                    NetVariantInterop.SetQObject(variant.Container, qObject.Container);
                    break;
                case IDictionary<string, object> dictionary:
                    using (var map = NetVariantMap.FromDictionary(dictionary))
                    {
                        variant.NetVariantMap = map;
                    }
                    break;
                case IEnumerable enumerable:
                    using (var list = NetVariantList.From(enumerable.Cast<object>().ToArray()))
                    {
                        NetVariantInterop.SetNetVariantList(variant.Container, list.Container);
                    }
                    break;
                default:
                    variant.Dispose();
                    throw new NotSupportedException($"Type {value.GetType()} can not be passed to native code");
            }

            return variant;
        }

        public object AsObject()
        {
            switch (VariantType)
            {
                case NetVariantType.Bool:
                    return Bool;
                case NetVariantType.Int:
                    return Int;
                case NetVariantType.Long:
                    return Long;
                case NetVariantType.Float:
                    return Float;
                case NetVariantType.Double:
                    return Double;
                case NetVariantType.String:
                    return String;
                case NetVariantType.QObject:
                    return QObject.CreateQObject<QObject>(NetVariantInterop.GetQObject(Container), false);
                case NetVariantType.NetVariantList:
                    using (var list = new NetVariantList(NetVariantInterop.GetNetVariantList(Container), true))
                    {
                        return list.ToObjects().ToList();
                    }
                case NetVariantType.NetVariantMap:
                    using (var map = NetVariantMap)
                    {
                        return map.ToDictionary();
                    }
                default:
                    return null;
            }
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetVariantInterop.Destroy(container);
        }
    }
}
