/*
 * Wraps a native D-Bus connection, obtained by name or from the static SessionBus and SystemBus
 * accessors, and frees it through QDBusConnectionInterop.Destroy when it is disposed. Service
 * registration, object export and status queries forward to interop calls on the same handle.
 * Objects are exported by first wrapping them in a NetReference, and the RegisterOptions flags
 * choose which members the native side exposes. Interface and LastError hand back non-owning
 * wrappers, or null when the native pointer is zero.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.DBus
{
    public class QDBusConnection: BaseDisposable
    {
        /// <summary>
        /// The bits combine: each *Contents value is the union of its four member bits, e.g.
        /// 0x10|0x20|0x40|0x80 = 0x00f0, and ExportAllContents = 0x00f0|0x0f00 = 0x0ff0.
        /// </summary>
        [Flags]
        public enum RegisterOptions
        {
            ExportAdaptors                 = 0x0001,
            ExportScriptableSlots          = 0x0010,
            ExportScriptableSignals        = 0x0020,
            ExportScriptableProperties     = 0x0040,
            ExportScriptableInvokables     = 0x0080,
            ExportScriptableContents       = 0x00f0,
            ExportNonScriptableSlots       = 0x0100,
            ExportNonScriptableSignals     = 0x0200,
            ExportNonScriptableProperties  = 0x0400,
            ExportNonScriptableInvokables  = 0x0800,
            ExportNonScriptableContents    = 0x0f00,
            ExportAllSlots                 = ExportScriptableSlots | ExportNonScriptableSlots,
            ExportAllSignals               = ExportScriptableSignals | ExportNonScriptableSignals,
            ExportAllProperties            = ExportScriptableProperties | ExportNonScriptableProperties,
            ExportAllInvokables            = ExportScriptableInvokables | ExportNonScriptableInvokables,
            ExportAllContents              = ExportScriptableContents | ExportNonScriptableContents,
            ExportChildObjects             = 0x1000,
        }

        public enum BusType
        {
            SessionBus  = 0,
            SystemBus   = 1,
            ActivationBus = 2
        }

        /// <summary>
        /// This value is passed to native code as a plain int, so the numeric values matter rather
        /// than the names.
        /// </summary>
        public enum UnregisterMode
        {
            UnregisterNode   = 0,
            UnregisterTree   = 1
        }

        [Flags]
        public enum ConnectionCapabilities
        {
            UnixFileDescriptorPassing    = 0x0001
        }

        /// <summary>
        /// Takes ownership by default, so disposal destroys the native connection through
        /// DisposeUnmanaged.
        /// </summary>
        private QDBusConnection(IntPtr handle, bool ownsHandle = true):
            base(handle, ownsHandle)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
            => QDBusConnectionInterop.Destroy(ptr);

        /// <summary>
        /// Creates a native connection looked up by name; IsConnected reports whether it is live.
        /// </summary>
        public QDBusConnection(string name): this(QDBusConnectionInterop.Create(name))
        {}

        public QDBusError LastError
        {
            get
            {
                IntPtr error = QDBusConnectionInterop.LastError(Handle);
                return
                    error == IntPtr.Zero
                    ? null
                    : new QDBusError(error);
            }
        }

        /// <summary>
        /// The wrapper is built with ownsHandle false, so it is marked as not owning the
        /// connection's interface pointer.
        /// </summary>
        public QDBusConnectionInterface Interface
        {
            get
            {
                IntPtr conn = QDBusConnectionInterop.Interface(Handle);
                return conn == IntPtr.Zero
                    ? null
                    : new QDBusConnectionInterface(conn);
            }
        }

        public bool IsConnected => QDBusConnectionInterop.IsConnected(Handle);
        public string Name => QDBusConnectionInterop.Name(Handle).ContainerToString();
        public string BaseService => QDBusConnectionInterop.BaseService(Handle).ContainerToString();

        public bool RegisterService(string serviceName)
            => QDBusConnectionInterop.RegisterService(Handle, serviceName);

        public bool UnregisterService(string serviceName)
            => QDBusConnectionInterop.UnregisterService(Handle, serviceName);

        /// <summary>
        /// Returns false without touching the bus when no NetReference can be made for obj. Passes
        /// an empty interface string where the other overload takes an explicit one. By default
        /// only adaptors are exported.
        /// </summary>
        public bool RegisterObject(
            string path, object obj,
            RegisterOptions options = RegisterOptions.ExportAdaptors
        )
        {
            NetReference objRef = NetReference.CreateForObject(obj);
            if (objRef == null)
                return false;
            return QDBusConnectionInterop.RegisterObject(
                Handle, path, "",
                objRef.Handle, (int)options
            );
        }

        /// <summary>
        /// Works like the other overload but registers obj under the given interface name.
        /// </summary>
        public bool RegisterObject(
            string path, string iface, object obj,
            RegisterOptions options = RegisterOptions.ExportAdaptors
        )
        {
            NetReference objRef = NetReference.CreateForObject(obj);
            if (objRef == null)
                return false;
            return QDBusConnectionInterop.RegisterObject(
                Handle, path, iface,
                objRef.Handle, (int)options
            );
        }

        public void UnregisterObject(string path, UnregisterMode mode = UnregisterMode.UnregisterNode)
            => QDBusConnectionInterop.UnregisterObject(Handle, path, (int)mode);

        /// <summary>
        /// Each read creates a new owning wrapper, so repeated reads yield separate objects that
        /// each need disposing.
        /// </summary>
        public static QDBusConnection SessionBus
            => new QDBusConnection(QDBusConnectionInterop.SessionBus());

        /// <summary>
        /// This accessor creates a new wrapper on each read, in the same way as SessionBus.
        /// </summary>
        public static QDBusConnection SystemBus
            => new QDBusConnection(QDBusConnectionInterop.SystemBus());
    }
}
