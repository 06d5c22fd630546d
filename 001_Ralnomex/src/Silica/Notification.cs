/*
 * Wraps a native notification object; managed properties read and write its fields through interop
 * calls on the wrapped container, and Publish and Close act on it. String getters turn a native
 * string container into a managed string and return an empty string when that yields null.
 * Timestamp passes through a DateTimeContainer struct that carries an IsNull flag. Remote actions
 * travel as a list of variant maps, and each map is wrapped by a RemoteAction that reads and
 * writes it directly.
 */
using System;
using System.Collections.Generic;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Silica
{
    public class Notification : Ralnomex.Qt.Core.QObject
    {
        public enum CloseReason
        {
            Expired = 0,
            DismissedByUser = 1,
            Closed = 2
        }

        public enum Progress
        {
            ProgressIndeterminate = -1
        }

        /// <summary>
        /// Urgency converts by numeric value, so the native side receives 0, 1 or 2.
        /// </summary>
        public enum UrgencyType
        {
            Low = 0,
            Normal = 1,
            Critical = 2
        }

        /// <summary>
        /// A view over one action's variant map. Each getter reads a string key and returns an
        /// empty string when the key is absent, and each setter inserts that key into the same map.
        /// That map is what the RemoteActions setter hands back to native code.
        /// </summary>
        public class RemoteAction
        {
            private NetVariantMap _map;

            /// <summary>
            /// Read by the RemoteActions setter to place this action's map into the outgoing
            /// variant list.
            /// </summary>
            internal NetVariantMap Map => _map;

            internal RemoteAction(NetVariantMap map)
            {
                _map = map;
            }

            public string Name
            {
                get
                {
                    // Get yields null for a missing key; that case becomes an empty string rather
                    // than null, as in the other accessors below.
                    var name = _map.Get("name");

                    if (name != null)
                        return name.String;

                    return "";
                }
                set
                {
                    _map.Insert("name", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }

            public string DisplayName
            {
                get
                {
                    var displayName = _map.Get("displayName");

                    if (displayName != null)
                        return displayName.String;

                    return "";
                }
                set
                {
                    _map.Insert("displayName", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }

            public string Service
            {
                get
                {
                    var service = _map.Get("service");

                    if (service != null)
                        return service.String;

                    return "";
                }
                set
                {
                    _map.Insert("service", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }

            public string Path
            {
                get
                {
                    var path = _map.Get("path");

                    if (path != null)
                        return path.String;

                    return "";
                }
                set
                {
                    _map.Insert("path", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }

            public string Iface
            {
                get
                {
                    var iface = _map.Get("iface");

                    if (iface != null)
                        return iface.String;

                    return "";
                }
                set
                {
                    _map.Insert("iface", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }

            public string Method
            {
                get
                {
                    var method = _map.Get("method");

                    if (method != null)
                        return method.String;

                    return "";
                }
                set
                {
                    _map.Insert("method", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
        }

        /// <summary>
        /// A null parent sends IntPtr.Zero to the native constructor, and the wrapper is created
        /// with its ownership flag set to true for the returned container.
        /// </summary>
        public Notification(Ralnomex.Qt.Core.QObject parent = null) : base(NotificationInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        //
        // Methods
        //
        public void Publish()
        {
            Ralnomex.Silica.NotificationInterop.Publish(Container);
        }

        public void Close()
        {
            Ralnomex.Silica.NotificationInterop.Close(Container);
        }

        //
        // Properties
        //
        public String Category
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.Category(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetCategory(Container, value); }
        }

        public String AppName
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.AppName(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetAppName(Container, value); }
        }

        public UInt32 ReplacesId
        {
            get { return Ralnomex.Silica.NotificationInterop.ReplacesId(Container); }
            set { Ralnomex.Silica.NotificationInterop.SetReplacesId(Container, value); }
        }

        public String Icon
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.Icon(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetIcon(Container, value); }
        }

        public String AppIcon
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.AppIcon(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetAppIcon(Container, value); }
        }

        public String Summary
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.Summary(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetSummary(Container, value); }
        }

        public String Body
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.Body(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetBody(Container, value); }
        }

        public UrgencyType Urgency
        {
            get { return (UrgencyType) Ralnomex.Silica.NotificationInterop.Urgency(Container); }
            // The enum is cast to its integer, so Critical is sent as 2.
            set { Ralnomex.Silica.NotificationInterop.SetUrgency(Container, (int)value); }
        }

        public UInt32 ExpireTimeout
        {
            get { return Ralnomex.Silica.NotificationInterop.ExpireTimeout(Container); }
            set { Ralnomex.Silica.NotificationInterop.SetExpireTimeout(Container, value); }
        }

        public DateTimeOffset? Timestamp
        {
            get
            {
                // The native side fills the struct; IsNull == 1 means no timestamp is set, which
                // is returned as null.
                DateTimeContainer container = new DateTimeContainer();
                Ralnomex.Silica.NotificationInterop.GetTimestamp(Container, ref container);

                if (container.IsNull == 1)
                    return null;

                // The offset is rebuilt from whole seconds, so 7200 gives +02:00. DateTimeOffset
                // throws if the offset is not a whole number of minutes or lies beyond fourteen
                // hours.
                return new DateTimeOffset(container.Year, container.Month, container.Day, container.Hour, container.Minute, container.Second, container.Msec, TimeSpan.FromSeconds(container.OffsetSeconds));
            }
            set
            {
                DateTimeContainer container = new DateTimeContainer();

                if (value == null)
                {
                    // A null value is sent as a struct with IsNull 1 and every other field left at
                    // zero.
                    container.IsNull = 1;
                    Ralnomex.Silica.NotificationInterop.SetTimestamp(Container, ref container);
                    return;
                }

                container.IsNull = 0;
                container.Year = value.Value.Year;
                container.Month = value.Value.Month;
                container.Day = value.Value.Day;
                container.Hour = value.Value.Hour;
                container.Minute = value.Value.Minute;
                container.Second = value.Value.Second;
                // Only whole milliseconds are kept and sub-millisecond ticks are dropped, so a
                // value read back may not compare equal to the one that was set.
                container.Msec = value.Value.Millisecond;
                // TotalSeconds is truncated to int; an offset of -05:30 gives -19800.
                container.OffsetSeconds = (int) value.Value.Offset.TotalSeconds;

                Ralnomex.Silica.NotificationInterop.SetTimestamp(Container, ref container);
            }
        }

        public String PreviewSummary
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.PreviewSummary(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetPreviewSummary(Container, value); }
        }

        public String PreviewBody
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.PreviewBody(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetPreviewBody(Container, value); }
        }

        public String SubText
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.SubText(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetSubText(Container, value); }
        }

        public string Sound
        {
            get { return Utilities.ContainerToString(Ralnomex.Silica.NotificationInterop.Sound(Container)) ?? ""; }
            set { Ralnomex.Silica.NotificationInterop.SetSound(Container, value); }
        }

        public QImage IconData
        {
            // Each read builds a new QImage wrapper around the pointer that interop returns.
            get { return new QImage(Ralnomex.Silica.NotificationInterop.IconData(Container), true); }
            // value must not be null, because its Container is read directly.
            set { Ralnomex.Silica.NotificationInterop.SetIconData(Container, value.Container); }
        }

        public Int32 ItemCount
        {
            get { return Ralnomex.Silica.NotificationInterop.ItemCount(Container); }
            set { Ralnomex.Silica.NotificationInterop.SetItemCount(Container, value); }
        }

        public Boolean IsTransient
        {
            // The native byte is compared with 1, so any other value reads as false.
            get { return Ralnomex.Silica.NotificationInterop.IsTransient(Container) == 1; }
            set { Ralnomex.Silica.NotificationInterop.SetIsTransient(Container, (Byte) (value ? 1 : 0)); }
        }

        public List<RemoteAction> RemoteActions
        {
            get
            {
                // The list is rebuilt on every read, so adding or removing items in the returned
                // list does not change the notification until the list is assigned back.
                List<RemoteAction> list = new List<RemoteAction>();

                // IntPtr.Zero means there is no native list, and the result is then an empty list.
                IntPtr container = Ralnomex.Silica.NotificationInterop.RemoteActions(Container);

                if (container != IntPtr.Zero)
                {
                    NetVariantList descriptor = new NetVariantList(container, true);

                    for (int n = 0; n < descriptor.Count; n++)
                    {
                        NetVariant variant = descriptor.Get(n);

                        // Entries that are null, or whose variant holds no map, are skipped, so
                        // the result can be shorter than descriptor.Count.
                        if (variant != null)
                        {
                            NetVariantMap innerMap = variant.NetVariantMap;
                            if (innerMap != null)
                            {
                                list.Add(new RemoteAction(innerMap));
                            }
                        }
                    }
                }

                return list;
            }
            set
            {
                // A fresh variant list is built on each assignment. value must not be null, and an
                // empty list sends an empty descriptor.
                NetVariantList descriptor = new NetVariantList();

                foreach (var action in value)
                {
                    NetVariant container = new NetVariant();
                    // Each action contributes its underlying map wrapped in a new variant; a null
                    // element in value throws here.
                    container.NetVariantMap = action.Map;
                    descriptor.Add(container);
                }

                Ralnomex.Silica.NotificationInterop.SetRemoteActions(Container, descriptor.Container);
            }
        }

        //
        // Static methods
        //

        public static RemoteAction CreateRemoteAction(String name, String displayName, String service = "", String path = "", String iface = "", String method = "", params object[] arguments)
        {
            // Arguments are packed into a variant list only when at least one is given; otherwise
            // IntPtr.Zero is passed to mean none.
            NetVariantList qvl = (arguments.Length > 0) ? NetVariantList.From(arguments) : null;

            IntPtr container = NotificationInterop.RemoteAction(name, displayName, service, path, iface, method, qvl != null ? qvl.Container : IntPtr.Zero);

            // Native code returns a variant container. A zero pointer and a variant without a map
            // both lead to null, so callers must check the result.
            if (container == IntPtr.Zero)
                return null;

            NetVariant innerContainger = new NetVariant(container, true);

            NetVariantMap map = innerContainger.NetVariantMap;

            if (map == null)
            {
                return null;
            }

            return new RemoteAction(map);
        }
    }
}
