/*
 * Base for D-Bus proxies: every call goes through CallInternal, which marshals the arguments into
 * a temporary variant list and wraps the native reply, and Call turns an error reply into an
 * exception.
 */
using System;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.DBus
{
    public abstract class QDBusAbstractInterface: QObject
    {
        internal QDBusAbstractInterface(IntPtr handle, bool ownsHandle = true)
            : base(handle, ownsHandle)
        {}

        /// <summary>
        /// Only an Error reply throws, carrying the reply's error text; replies of any other type,
        /// Invalid included, are discarded without notice.
        /// </summary>
        public void Call(string method, params object[] args)
        {
            using (QDBusMessage msg = this.CallInternal(method, args))
            {
                if (msg.Type == QDBusMessage.MessageType.Error)
                {
                    throw new Exception(msg.ErrorMessage);
                }
            }
        }
        
        /// <summary>
        /// The returned message owns its native handle, so the caller must dispose it; the argument
        /// list is freed as soon as the native call returns.
        /// </summary>
        protected QDBusMessage CallInternal(string method, params object[] args)
        {
            using (NetVariantList argl = NetVariantList.From(args))
            {
                return new QDBusMessage(QDBusAbstractInterfaceInterop.Call(Handle, method, argl.Handle));
            }
        }

        /// <summary>
        /// Returns null when no native error object exists; otherwise returns a wrapper that is
        /// marked as not owning the pointer.
        /// </summary>
        public QDBusError LastError
        {
            get
            {
                IntPtr error = QDBusAbstractInterfaceInterop.LastError(Handle);
                return
                    error == IntPtr.Zero
                    ? null
                    : new QDBusError(error);
            }
        }
    }
}
