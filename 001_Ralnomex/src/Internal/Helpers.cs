using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Quick;

namespace Ralnomex.Internal
{
    /// <summary>
    /// Moves .NET values in and out of native variants.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// An enum goes in as its int value, a string-keyed dictionary as a map and any other
        /// sequence as a list. Null leaves the variant as it is. A view model, list models
        /// included, and any other object go in as a reference to the object, which so enters
        /// native hands.
        /// </summary>
        public static void PackValue(object source, NetVariant destination)
        {
            switch (source)
            {
                case null:
                    break;
                case bool b:
                    NetVariantInterop.SetBool(destination.Container, (byte)(b ? 1 : 0));
                    break;
                case int i:
                    NetVariantInterop.SetInt(destination.Container, i);
                    break;
                case Enum e:
                    NetVariantInterop.SetInt(destination.Container, Convert.ToInt32(e));
                    break;
                case long l:
                    NetVariantInterop.SetLong(destination.Container, l);
                    break;
                case float f:
                    NetVariantInterop.SetFloat(destination.Container, f);
                    break;
                case double d:
                    NetVariantInterop.SetDouble(destination.Container, d);
                    break;
                case string s:
                    NetVariantInterop.SetString(destination.Container, s);
                    break;
                case QObject qObject:
                    NetVariantInterop.SetQObject(destination.Container, qObject.Container);
                    break;
                case PropertyChangedObject:
                    PackReference(source, destination);
                    break;
                case IDictionary<string, object> dictionary:
                    using (var map = NetVariantMap.FromDictionary(dictionary))
                    {
                        destination.NetVariantMap = map;
                    }
                    break;
                case IEnumerable enumerable:
                    using (var list = NetVariantList.From(enumerable.Cast<object>().ToArray()))
                    {
                        NetVariantInterop.SetNetVariantList(destination.Container, list.Container);
                    }
                    break;
                default:
                    PackReference(source, destination);
                    break;
            }
        }

        private static void PackReference(object source, NetVariant destination)
        {
            using (var reference = NetReference.CreateForObject(source, true))
            {
                NetVariantInterop.SetNetReference(destination.Container, reference.Container);
            }
        }

        /// <summary>
        /// Wraps a Qt object, without owning it, in the wrapper of its Quick class where it has one.
        /// </summary>
        private static QObject WrapQObject(IntPtr qObject)
        {
            if (QObjectInterop.Inherits(qObject, "QQuickWindow") == 1)
            {
                return QObject.CreateQObject<QQuickWindow>(qObject, false);
            }
            if (QObjectInterop.Inherits(qObject, "QQuickItem") == 1)
            {
                return QObject.CreateQObject<QQuickItem>(qObject, false);
            }
            return QObject.CreateQObject<QObject>(qObject, false);
        }

        /// <summary>
        /// Lists come back as List&lt;object&gt;, maps as Dictionary&lt;string, object&gt;, .NET
        /// objects held by native code as themselves, Qt objects as wrappers that do not own the
        /// native object and other Qt values as their own wrappers; an invalid variant gives null.
        /// </summary>
        public static void Unpackvalue(ref object destination, NetVariant source)
        {
            switch (source.VariantType)
            {
                case NetVariantType.Bool:
                    destination = source.Bool;
                    break;
                case NetVariantType.Int:
                    destination = source.Int;
                    break;
                case NetVariantType.Long:
                    destination = source.Long;
                    break;
                case NetVariantType.Float:
                    destination = source.Float;
                    break;
                case NetVariantType.Double:
                    destination = source.Double;
                    break;
                case NetVariantType.String:
                    destination = source.String;
                    break;
                case NetVariantType.Object:
                    ObjectIdReferenceTracker.TryGetObjectFor(NetVariantInterop.GetObjectId(source.Container), out destination);
                    break;
                case NetVariantType.QObject:
                    destination = WrapQObject(NetVariantInterop.GetQObject(source.Container));
                    break;
                case NetVariantType.QtObject:
                    destination = NetQTObject.CreateQTObject(NetVariantInterop.GetQtObject(source.Container), true);
                    break;
                case NetVariantType.NetVariantList:
                    using (var list = new NetVariantList(NetVariantInterop.GetNetVariantList(source.Container), true))
                    {
                        destination = list.ToObjects().ToList();
                    }
                    break;
                case NetVariantType.NetVariantMap:
                    using (var map = source.NetVariantMap)
                    {
                        destination = map.ToDictionary();
                    }
                    break;
                default:
                    destination = null;
                    break;
            }
        }
    }
}
