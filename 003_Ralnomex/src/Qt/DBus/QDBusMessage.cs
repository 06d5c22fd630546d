/*
 * Wraps a native D-Bus message, either created empty or received as a call reply, and destroys it
 * on disposal when owned. Header fields and flags are read or written straight through interop on
 * each access, while arguments cross the boundary as a temporary NetVariantList.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.DBus
{
    public class QDBusMessage: BaseDisposable
    {

        #pragma warning disable 1591

        /// <summary>
        /// Type casts the native integer into this enum, and QDBusAbstractInterface.Call throws
        /// only on Error.
        /// </summary>
        public enum MessageType
        {
            Invalid     = 0,
            MethodCall  = 1,
            Reply       = 2,
            Error       = 3,
            Signal      = 4
        }
        #pragma warning restore 1591

        /// <summary>
        /// Owns the handle by default, which is how reply messages from CallInternal get freed when
        /// they are disposed.
        /// </summary>
        internal QDBusMessage(IntPtr handle, bool ownsHandle = true):
            base(handle, ownsHandle)
        {}

        protected override void DisposeUnmanaged(IntPtr ptr)
            => QDBusMessageInterop.Destroy(ptr);

        public QDBusMessage() : this(QDBusMessageInterop.Create())
        {}

        public MessageType Type => (MessageType)QDBusMessageInterop.Type(Handle);
        public bool AutoStartService
        {
            get
            {
                return QDBusMessageInterop.AutoStartService(Handle);
            }
            set
            {
                QDBusMessageInterop.SetAutoStartService(Handle, value);
            }
        }
        public bool IsDelayedReply
        {
            get
            {
                return QDBusMessageInterop.IsDelayedReply(Handle);
            }
            set
            {
                QDBusMessageInterop.SetDelayedReply(Handle, value);
            }
        }
        public bool IsReplyRequired => QDBusMessageInterop.IsReplyRequired(Handle);
        public string ErrorMessage => QDBusMessageInterop.ErrorMessage(Handle).ContainerToString();
        public string Iface => QDBusMessageInterop.Iface(Handle).ContainerToString();
        public string Member => QDBusMessageInterop.Member(Handle).ContainerToString();
        public string Path => QDBusMessageInterop.Path(Handle).ContainerToString();
        public string Service => QDBusMessageInterop.Service(Handle).ContainerToString();
        public string Signature => QDBusMessageInterop.Signature(Handle).ContainerToString();
        /// <summary>
        /// Every get builds a fresh object array from the native list. Every set converts the given
        /// objects, hands the list to native code, and frees the temporary list once SetArguments
        /// returns.
        /// </summary>
        public object[] Arguments
        {
            get
            {
                using (NetVariantList list = new NetVariantList(QDBusMessageInterop.Arguments(Handle)))
                {
                    return list.ToObjects();
                }
            }
            set
            {
                using (NetVariantList list = NetVariantList.From(value))
                {
                    QDBusMessageInterop.SetArguments(Handle, list.Handle);
                }
            }
        }
    }
}
