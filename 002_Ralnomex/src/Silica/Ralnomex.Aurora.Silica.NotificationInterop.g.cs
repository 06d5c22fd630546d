namespace Ralnomex.Silica {
    
    
    internal static class NotificationInterop {

        /// <summary>Construct a new Qt Notification object.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Constructor(nint parent);

        /// <summary>Q_INVOKABLE publish.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void Publish(nint qobject);

        /// <summary>Q_INVOKABLE close.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void Close(nint qobject);

        /// <summary>setCategory / category.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Category(nint qobject);

        /// <summary>setAppName / appName.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint AppName(nint qobject);

        /// <summary>setIcon / icon.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Icon(nint qobject);

        /// <summary>setAppIcon / appIcon.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint AppIcon(nint qobject);

        /// <summary>setSummary / summary.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Summary(nint qobject);

        /// <summary>setBody / body.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Body(nint qobject);

        /// <summary>setPreviewSummary / previewSummary.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint PreviewSummary(nint qobject);

        /// <summary>setPreviewBody / previewBody.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint PreviewBody(nint qobject);

        /// <summary>setSubText / subText.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint SubText(nint qobject);

        /// <summary>setSound / sound.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Sound(nint qobject);

        /// <summary>setIconData / iconData.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint IconData(nint qobject);

        /// <summary>The remote actions.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint RemoteActions(nint qobject);

        /// <summary>Q_INVOKABLE remoteAction.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint RemoteAction(string name, string displayName, string service, string path, string iface, string method, nint output);

        /// <summary>setTimestamp / timestamp.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void GetTimestamp(nint qobject, ref Ralnomex.Internal.Qml.DateTimeContainer result);

        /// <summary>setUrgency / urgency.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int Urgency(nint qobject);

        /// <summary>setExpireTimeout / expireTimeout.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern uint ExpireTimeout(nint qobject);

        /// <summary>setReplacesId / replacesId.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern uint ReplacesId(nint qobject);

        /// <summary>setItemCount / itemCount.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int ItemCount(nint qobject);

        /// <summary>setIsTransient / isTransient.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern byte IsTransient(nint qobject);

        /// <summary>setCategory / category.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetCategory(nint qobject, string value);

        /// <summary>setAppName / appName.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetAppName(nint qobject, string value);

        /// <summary>setIcon / icon.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetIcon(nint qobject, string value);

        /// <summary>setAppIcon / appIcon.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetAppIcon(nint qobject, string value);

        /// <summary>setSummary / summary.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetSummary(nint qobject, string value);

        /// <summary>setBody / body.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetBody(nint qobject, string value);

        /// <summary>setPreviewSummary / previewSummary.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetPreviewSummary(nint qobject, string value);

        /// <summary>setPreviewBody / previewBody.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetPreviewBody(nint qobject, string value);

        /// <summary>setSubText / subText.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetSubText(nint qobject, string value);

        /// <summary>setSound / sound.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetSound(nint qobject, string value);

        /// <summary>setIconData / iconData.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetIconData(nint qobject, nint value);

        /// <summary>setRemoteActions / remoteActions.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetRemoteActions(nint qobject, nint value);

        /// <summary>setTimestamp / timestamp.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetTimestamp(nint qobject, ref Ralnomex.Internal.Qml.DateTimeContainer value);

        /// <summary>setUrgency / urgency.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetUrgency(nint qobject, int value);

        /// <summary>setExpireTimeout / expireTimeout.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetExpireTimeout(nint qobject, uint value);

        /// <summary>setReplacesId / replacesId.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetReplacesId(nint qobject, uint value);

        /// <summary>setItemCount / itemCount.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetItemCount(nint qobject, int value);

        /// <summary>setIsTransient / isTransient.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetIsTransient(nint qobject, byte value);
    }
}
