using System;
using System.Collections.Generic;
using QtCore = Ralnomex.Qt.Core;
using QtGui = Ralnomex.Qt.Gui;
using IQmlObject = Ralnomex.Internal.Qml.IQmlObject;

using Internal = Ralnomex.Internal;

namespace Ralnomex
{
    /// <summary>
    /// Notification allows you to set up your notification to be publihsed over DBus as according to the Freedesktop
    /// notification specification.
    /// </summary>
    public class Notification : QtCore.QObject
    {
        /// <summary>
        /// Create a new notification
        /// </summary>
        /// <param name="parent"></param>
        public Notification(QtCore.QObject parent = null) :
            base(NotificationInterop.Create(parent != null ? parent.Handle : System.IntPtr.Zero), true)
        {
        }

        /// <summary>
        /// Publish the notification over DBus so that the system
        /// can see it
        /// </summary>
        public void Publish()
        {
            // Publishes the current property values, so set them before calling this.
            NotificationInterop.Publish(this.Handle);
        }

        /// <summary>
        /// If you want to close the notification before it expires, you can use
        /// close.
        /// </summary>
        public void Close()
        {
            NotificationInterop.Close(this.Handle);
        }

        /// <summary>
        /// The Notification Category
        /// </summary>
        public string Category
        {
            // Getters coalesce to an empty string and never return null. Setters pass the value
            // through as given, including null.
            get { return Internal.Utilities.ContainerToString(NotificationInterop.Category(this.Handle)) ?? ""; }
            set { NotificationInterop.SetCategory(this.Handle, value); }
        }

        /// <summary>
        /// The name of the application that sends the notification. This value is not displayed in the notification.
        /// </summary>
        public string AppName
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.AppName(this.Handle)) ?? ""; }
            set { NotificationInterop.SetAppName(this.Handle, value); }
        }

        /// <summary>
        /// The optional notification ID that this notification replaces. The server must atomically (ie with no flicker)
        /// replace the given notification with the new content. 
        /// </summary>
        public uint ReplacesId
        {
            // Zero means this notification replaces nothing.
            get { return NotificationInterop.ReplacesId(this.Handle); }
            set { NotificationInterop.SetReplacesId(this.Handle, value); }
        }

        /// <summary>
        /// The optional program icon of the calling application. Can be an empty string, indicating no icon.
        /// </summary>
        public string Icon
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.Icon(this.Handle)) ?? ""; }
            set { NotificationInterop.SetIcon(this.Handle, value); }
        }

        /// <summary>
        /// The optional program icon of the calling application. Can be an empty string, indicating no icon.
        /// </summary>
        public string AppIcon
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.AppIcon(this.Handle)) ?? ""; }
            set { NotificationInterop.SetAppIcon(this.Handle, value); }
        }

        /// <summary>
        /// The summary text briefly describing the notification.
        /// </summary>
        public string Summary
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.Summary(this.Handle)) ?? ""; }
            set { NotificationInterop.SetSummary(this.Handle, value); }
        }

        /// <summary>
        /// The optional detailed body text. Can be empty.
        /// </summary>
        public string Body
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.Body(this.Handle)) ?? ""; }
            set { NotificationInterop.SetBody(this.Handle, value); }
        }

        /// <summary>
        /// These values cross to the native side as ints, so the numbering must stay as it is.
        /// </summary>
        public enum UrgencyType
        {
            Low = 0,
            Normal = 1,
            Critical = 2,
        }

        /// <summary>
        /// The urgency of this notification.
        /// </summary>
        public UrgencyType Urgency
        {
            // The cast does no validation; an unknown native value becomes an unnamed enum value.
            get { return (UrgencyType)NotificationInterop.Urgency(this.Handle); }
            set { NotificationInterop.SetUrgency(this.Handle, (int)value); }
        }

        /// <summary>
        /// The Expiration timeout lets you customize the length of the alert that is shown on screen.
        /// </summary>
        public uint ExpireTimeout
        {
            get { return NotificationInterop.ExpireTimeout(this.Handle); }
            set { NotificationInterop.SetExpireTimeout(this.Handle, value); }
        }

        /// <summary>
        /// The timestamp that shown with the notification. Can be null to indicate the current time.
        /// </summary>
        public DateTimeOffset? Timestamp
        {
            get
            {
                // The native side fills this struct in place through the ref parameter.
                var container = new Ralnomex.Internal.Qml.DateTimeContainer();
                NotificationInterop.GetTimestamp(this.Handle, ref container);
                if (container.IsNull)
                    return null;

                // DateTimeOffset throws if the offset is not whole minutes or is beyond fourteen
                // hours, or if a date field is out of range.
                return new DateTimeOffset(container.Year, container.Month, container.Day, container.Hour, container.Minute, container.Second, container.Msec, TimeSpan.FromSeconds(container.OffsetSeconds));
            }
            set
            {
                var container = new Ralnomex.Internal.Qml.DateTimeContainer();
                // For null only IsNull is set, and the date fields stay at their defaults.
                if (!value.HasValue)
                {
                    container.IsNull = true;
                    NotificationInterop.SetTimestamp(this.Handle, ref container);
                    return;
                }
                else
                    container.IsNull = false;
                container.Year = value.Value.Year;
                container.Month = value.Value.Month;
                container.Day = value.Value.Day;
                container.Hour = value.Value.Hour;
                container.Minute = value.Value.Minute;
                container.Second = value.Value.Second;
                // Precision finer than a millisecond is dropped.
                container.Msec = value.Value.Millisecond;
                // Offsets are whole minutes, so the cast loses nothing; for example +05:30 gives
                // 19800.
                container.OffsetSeconds = (int)value.Value.Offset.TotalSeconds;
                NotificationInterop.SetTimestamp(this.Handle, ref container);
            }
        }

        /// <summary>
        /// Text to preview the notification when screen is locked. Can be empty. If empty don't show the notification when locked.
        /// </summary>
        public string PreviewSummary
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.PreviewSummary(this.Handle)) ?? ""; }
            set { NotificationInterop.SetPreviewSummary(this.Handle, value); }
        }

        /// <summary>
        /// Text to preview the notification when screen is locked. Can be empty. If empty don't show the notification when locked.
        /// </summary>
        public string PreviewBody
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.PreviewBody(this.Handle)) ?? ""; }
            set { NotificationInterop.SetPreviewBody(this.Handle, value); }
        }

        /// <summary>
        /// String shown in a third line of dialogue. Can be empty.
        /// </summary>
        public string SubText
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.SubText(this.Handle)) ?? ""; }
            set { NotificationInterop.SetSubText(this.Handle, value); }
        }

        /// <summary>
        /// The notification sound.
        /// </summary>
        public string Sound
        {
            get { return Internal.Utilities.ContainerToString(NotificationInterop.Sound(this.Handle)) ?? ""; }
            set { NotificationInterop.SetSound(this.Handle, value); }
        }

        /// <summary>
        /// Access to the icon data directly as an image
        /// </summary>
        public QtGui.QImage IconData
        {
            // Each read wraps a new QImage.
            get { return new QtGui.QImage(NotificationInterop.IconData(this.Handle), true); }
            // The value must not be null, because its Handle is read directly.
            set { NotificationInterop.SetIconData(this.Handle, value.Handle); }
        }

        /// <summary>
        /// Provide access to item count attribute for numerable notifications.
        /// </summary>
        public int ItemCount
        {
            get { return NotificationInterop.ItemCount(this.Handle); }
            set { NotificationInterop.SetItemCount(this.Handle, value); }
        }

        /// <summary>
        /// Only the indeterminate state has a name; other values are plain numbers.
        /// </summary>
        public enum Progress
        {
            // * Progress state is indeterminate
            ProgressIndeterminate = -1
        }

        /// <summary>
        /// Provide access to transient hints. Transient notifications are for events that do not require user confirmation.
        /// </summary>
        public bool IsTransient
        {
            get { return NotificationInterop.IsTransient(this.Handle); }
            set { NotificationInterop.SetIsTransient(this.Handle, value); }
        }

        /// <summary>
        /// Remote actions allow you to provide actions for your notification
        /// </summary>
        public List<RemoteAction> RemoteActions
        {
            get
            {
                // A fresh list is built on every read. Adding or removing items changes nothing
                // until the list is assigned back.
                List<RemoteAction> actions = new List<RemoteAction>();
                var ptr = NotificationInterop.RemoteActions(this.Handle);
                if (ptr != IntPtr.Zero)
                {
                    var list = new Ralnomex.Internal.Qml.NetVariantList(ptr, true);
                    for (int i = 0; i < list.Count; i++)
                    {
                        var variant = list.Get(i);
                        // Null entries and entries without a map are skipped, so the count can be
                        // lower than the native one.
                        if (variant != null)
                        {
                            var map = variant.NetVariantMap;
                            if (map != null)
                            {
                                actions.Add(new RemoteAction(map));
                            }
                        }
                    }

                }
                return actions;
            }
            set
            {
                var list = new Ralnomex.Internal.Qml.NetVariantList();
                // A null list or a null action throws here.
                foreach (var action in value)
                {
                    var variant = new Ralnomex.Internal.Qml.NetVariant();
                    variant.NetVariantMap = action.Map;
                    list.Add(variant);
                }
                // The whole native list is replaced, not merged.
                NotificationInterop.SetRemoteActions(this.Handle, list.Handle);

            }
        }

        public class RemoteAction
        {

            private Ralnomex.Internal.Qml.NetVariantMap _map;

            internal Ralnomex.Internal.Qml.NetVariantMap Map { get { return _map; } }

            /// <summary>
            /// Instances come only from existing maps, such as those returned by CreateRemoteAction
            /// or the RemoteActions getter.
            /// </summary>
            internal RemoteAction(Ralnomex.Internal.Qml.NetVariantMap map)
            {
                this._map = map;
            }

            /// <summary>
            /// The identifier for the action that will be sent to the callback
            /// </summary>
            public string Name
            {
                // A missing key reads as an empty string, and each setter inserts or overwrites
                // its key.
                get { return this._map.Get("name")?.String ?? ""; }
                set { this._map.Insert("name", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }

            /// <summary>
            /// The label that will be shown to the user in the notification UI
            /// </summary>
            public string DisplayName
            {
                get { return this._map.Get("displayName")?.String ?? ""; }
                set { this._map.Insert("displayName", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }

            /// <summary>
            /// DBus service handling the callback for this action
            /// </summary>
            public string Service
            {
                get { return this._map.Get("service")?.String ?? ""; }
                set { this._map.Insert("service", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }

            /// <summary>
            /// DBus object handling the callback for this action
            /// </summary>
            public string Path
            {
                get { return this._map.Get("path")?.String ?? ""; }
                set { this._map.Insert("path", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }

            /// <summary>
            /// DBus interface handling the callback for this action
            /// </summary>
            public string Iface
            {
                get { return this._map.Get("iface")?.String ?? ""; }
                set { this._map.Insert("iface", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }

            /// <summary>
            /// DBus method for this action to be called. Defaults to actionInvoked
            /// </summary>
            public string Method
            {
                get { return this._map.Get("method")?.String ?? ""; }
                set { this._map.Insert("method", Ralnomex.Internal.Qml.NetVariant.From(value)); }
            }
        }

        /// <summary>
        /// Create a remote action
        /// </summary>
        /// <param name="name"></param>
        /// <param name="displayName"></param>
        /// <param name="service"></param>
        /// <param name="path"></param>
        /// <param name="iface"></param>
        /// <param name="method"></param>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static RemoteAction CreateRemoteAction(string name, string displayName, string service = "", string path = "", string iface = "", string method = "", params object[] arguments)
        {
            var args = IntPtr.Zero;
            var ptr = NotificationInterop.RemoteAction(name, displayName, service, path, iface, method, args);
            // Native failure is reported as null rather than as an exception, so callers must
            // check the result.
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            var variantMap = new Ralnomex.Internal.Qml.NetVariant(ptr, true).NetVariantMap;
            // Null also covers a returned variant that holds no map.
            if (variantMap == null)
            {
                return null;
            }
            return new RemoteAction(variantMap);
        }

        /// <summary>
        /// The possible reasons to close a notification
        /// </summary>
        public enum CloseReason
        {
            /// <summary>
            /// The numbering must stay in step with the values the native side sends.
            /// </summary>
            Expired = 0,
            DismissedByUser = 1,
            Closed = 2,
        }


    }
}
