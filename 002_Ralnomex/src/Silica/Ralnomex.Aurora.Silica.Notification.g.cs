namespace Ralnomex.Silica {
    using Ralnomex.Internal;
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using Ralnomex;
    using Ralnomex.Qt.Core;
    
    
    /// <summary>
    /// Notification
    /// </summary>
    public class Notification : Ralnomex.Qt.Core.QObject {
        
        /// <summary>Construct a QObject.</summary>
        public Notification(Ralnomex.Qt.Core.QObject parent = null) : 
                base(NotificationInterop.Constructor((parent != null ? ((Ralnomex.Internal.BaseDisposable)(parent)).Container : System.IntPtr.Zero)), true) {
        }
        
        /// <summary>Q_INVOKABLE publish.</summary>
        public void Publish() {
            NotificationInterop.Publish(this.Container);
        }
        
        /// <summary>Q_INVOKABLE close.</summary>
        public void Close() {
            NotificationInterop.Close(this.Container);
        }
        
        /// <summary>setCategory / category.</summary>
        public string Category
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.Category(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetCategory(this.Container, value);
            }
        }
        
        /// <summary>setAppName / appName.</summary>
        public string AppName
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.AppName(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetAppName(this.Container, value);
            }
        }
        
        /// <summary>setReplacesId / replacesId.</summary>
        public uint ReplacesId
        {
            get
            {
                return NotificationInterop.ReplacesId(this.Container);
            }
            set
            {
                NotificationInterop.SetReplacesId(this.Container, value);
            }
        }
        
        /// <summary>setIcon / icon.</summary>
        public string Icon
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.Icon(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetIcon(this.Container, value);
            }
        }
        
        /// <summary>setAppIcon / appIcon.</summary>
        public string AppIcon
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.AppIcon(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetAppIcon(this.Container, value);
            }
        }
        
        /// <summary>setSummary / summary.</summary>
        public string Summary
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.Summary(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetSummary(this.Container, value);
            }
        }
        
        /// <summary>setBody / body.</summary>
        public string Body
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.Body(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetBody(this.Container, value);
            }
        }
        
        /// <summary>setUrgency / urgency.</summary>
        public Notification.UrgencyType Urgency
        {
            get
            {
                return (Notification.UrgencyType)(NotificationInterop.Urgency(this.Container));
            }
            set
            {
                NotificationInterop.SetUrgency(this.Container, ((int)(value)));
            }
        }
        
        /// <summary>setExpireTimeout / expireTimeout.</summary>
        public uint ExpireTimeout
        {
            get
            {
                return NotificationInterop.ExpireTimeout(this.Container);
            }
            set
            {
                NotificationInterop.SetExpireTimeout(this.Container, value);
            }
        }
        
        /// <summary>setTimestamp / timestamp.</summary>
        public System.DateTimeOffset? Timestamp
        {
            get
            {
                Ralnomex.Internal.Qml.DateTimeContainer result = new Ralnomex.Internal.Qml.DateTimeContainer();
                NotificationInterop.GetTimestamp(this.Container, ref result);
                if (result.IsNull) {
                    return null;
                }
                System.DateTimeOffset offset = new DateTimeOffset(result.Year, result.Month, result.Day, result.Hour, result.Minute, result.Second, result.Msec, System.TimeSpan.FromSeconds(result.OffsetSeconds));
                return offset;
            }
            set
            {
                Ralnomex.Internal.Qml.DateTimeContainer val = new Ralnomex.Internal.Qml.DateTimeContainer();
                if (value is null) {
                    val.IsNull = true;
                    NotificationInterop.SetTimestamp(this.Container, ref val);
                    return;
                }
                val.IsNull = false;
                val.Year = value.Value.Year;
                val.Month = value.Value.Month;
                val.Day = value.Value.Day;
                val.Hour = value.Value.Hour;
                val.Minute = value.Value.Minute;
                val.Second = value.Value.Second;
                val.Msec = value.Value.Millisecond;
                val.OffsetSeconds = ((int)(value.Value.Offset.TotalSeconds));
                NotificationInterop.SetTimestamp(this.Container, ref val);
            }
        }
        
        /// <summary>setPreviewSummary / previewSummary.</summary>
        public string PreviewSummary
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.PreviewSummary(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetPreviewSummary(this.Container, value);
            }
        }
        
        /// <summary>setPreviewBody / previewBody.</summary>
        public string PreviewBody
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.PreviewBody(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetPreviewBody(this.Container, value);
            }
        }
        
        /// <summary>setSubText / subText.</summary>
        public string SubText
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.SubText(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetSubText(this.Container, value);
            }
        }
        
        /// <summary>setSound / sound.</summary>
        public string Sound
        {
            get
            {
                return Utilities.ContainerToString(NotificationInterop.Sound(this.Container)) ?? "";
            }
            set
            {
                NotificationInterop.SetSound(this.Container, value);
            }
        }
        
        /// <summary>setIconData / iconData.</summary>
        public Ralnomex.Qt.Gui.QImage IconData
        {
            get
            {
                return new Ralnomex.Qt.Gui.QImage(NotificationInterop.IconData(this.Container), true);
            }
            set
            {
                NotificationInterop.SetIconData(this.Container, ((Ralnomex.Internal.BaseDisposable)(value)).Container);
            }
        }
        
        /// <summary>setItemCount / itemCount.</summary>
        public int ItemCount
        {
            get
            {
                return NotificationInterop.ItemCount(this.Container);
            }
            set
            {
                NotificationInterop.SetItemCount(this.Container, value);
            }
        }
        
        /// <summary>setIsTransient / isTransient.</summary>
        public bool IsTransient
        {
            get
            {
                return NotificationInterop.IsTransient(this.Container) == 1;
            }
            set
            {
                NotificationInterop.SetIsTransient(this.Container, (byte)(value?1:0));
            }
        }
        
        /// <summary>The remote actions.</summary>
        public System.Collections.Generic.List<Notification.RemoteAction> RemoteActions
        {
            get
            {
                System.Collections.Generic.List<Notification.RemoteAction> list = new System.Collections.Generic.List<Notification.RemoteAction>();
                System.IntPtr ptr = NotificationInterop.RemoteActions(this.Container);
                if ((ptr != System.IntPtr.Zero)) {
                    Ralnomex.Internal.Qml.NetVariantList vl = new Ralnomex.Internal.Qml.NetVariantList(ptr, true);
                    for (int i = 0; (i < vl.Count); i = (i + 1)) {
                        Ralnomex.Internal.Qml.NetVariant obj = vl.Get(i);
                        if ((obj != null)) {
                            Ralnomex.Internal.Qml.NetVariantMap map = obj.NetVariantMap;
                            if ((map != null)) {
                                list.Add(new Notification.RemoteAction(map));
                            }
                        }
                    }
                }
                return list;
            }
            set
            {
                Ralnomex.Internal.Qml.NetVariantList list = new Ralnomex.Internal.Qml.NetVariantList();
                foreach (Notification.RemoteAction ra in value) {
                    Ralnomex.Internal.Qml.NetVariant rav = new Ralnomex.Internal.Qml.NetVariant();
                    rav.NetVariantMap = ra.Map;
                    list.Add(rav);
                }
                NotificationInterop.SetRemoteActions(this.Container, ((Ralnomex.Internal.BaseDisposable)(list)).Container);
            }
        }
        
        /// <summary>A remote action.</summary>
        public class RemoteAction {
            
            private Ralnomex.Internal.Qml.NetVariantMap _map;
            
            internal Ralnomex.Internal.Qml.NetVariantMap Map {
                get {
                    return this._map;
                }
            }
            
            internal RemoteAction(Ralnomex.Internal.Qml.NetVariantMap map) {
                this._map = map;
            }

            /// <summary>The name.</summary>
            public string Name
            {
                get
                {
                    return this._map.Get("name")?.String ?? "";
                }
                set
                {
                    this._map.Insert("name", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
            
            /// <summary>The display name.</summary>
            public string DisplayName
            {
                get
                {
                    return this._map.Get("displayName")?.String ?? "";
                }
                set
                {
                    this._map.Insert("displayName", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
            
            /// <summary>The service.</summary>
            public string Service
            {
                get
                {
                    return this._map.Get("service")?.String ?? "";
                }
                set
                {
                    this._map.Insert("service", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
            
            /// <summary>The path.</summary>
            public string Path
            {
                get
                {
                    return this._map.Get("path")?.String ?? "";
                }
                set
                {
                    this._map.Insert("path", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
            
            /// <summary>The iface.</summary>
            public string Iface
            {
                get
                {
                    return this._map.Get("iface")?.String ?? "";
                }
                set
                {
                    this._map.Insert("iface", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
            
            /// <summary>The method.</summary>
            public string Method
            {
                get
                {
                    return this._map.Get("method")?.String ?? "";
                }
                set
                {
                    this._map.Insert("method", Ralnomex.Internal.Qml.NetVariant.From<string>(value));
                }
            }
        }
        
        /// <summary>Q_INVOKABLE createRemoteAction.</summary>
        public static Notification.RemoteAction CreateRemoteAction(string name, string displayName, string service = "", string path = "", string iface = "", string method = "", params object[] arguments) {
            System.IntPtr ptr = System.IntPtr.Zero;
            Ralnomex.Internal.Qml.NetVariantList args = null;
            if ((arguments != null) && (arguments.Length > 0)) {
                args = new Ralnomex.Internal.Qml.NetVariantList();
                foreach (object arg in arguments) {
                    args.Add(Ralnomex.Internal.Qml.NetVariant.From<object>(arg));
                }
                ptr = ((Ralnomex.Internal.BaseDisposable)(args)).Container;
            }
            System.IntPtr qvar = NotificationInterop.RemoteAction(name, displayName, service, path, iface, method, ptr);
            System.GC.KeepAlive(args);
            if ((qvar == System.IntPtr.Zero)) {
                return null;
            }
            Ralnomex.Internal.Qml.NetVariantMap map = new Ralnomex.Internal.Qml.NetVariant(qvar, true).NetVariantMap;
            if ((map is null)) {
                return null;
            }
            return new Notification.RemoteAction(map);
        }
        
        /// <summary>
        /// Close reasons.
        /// </summary>
        public enum CloseReason {
            
            /// <summary>
            /// Expired.
            /// </summary>
            Expired = 0,
            
            /// <summary>
            /// DismissedByUser.
            /// </summary>
            DismissedByUser = 1,
            
            /// <summary>
            /// Closed.
            /// </summary>
            Closed = 2,
        }
        
        /// <summary>
        /// Progress.
        /// </summary>
        public enum Progress {
            
            /// <summary>
            /// ProgressIndeterminate.
            /// </summary>
            ProgressIndeterminate = -1,
        }
        
        /// <summary>
        /// Urgency types.
        /// </summary>
        public enum UrgencyType {
            
            /// <summary>
            /// Low.
            /// </summary>
            Low = 0,
            
            /// <summary>
            /// Normal.
            /// </summary>
            Normal = 1,
            
            /// <summary>
            /// Critical.
            /// </summary>
            Critical = 2,
        }
    }
}
