/*
 * Wraps Qt's D-Bus connection, interface, error and message objects. Each one holds a native
 * handle in Container and passes reads and operations to static interop calls. A connection comes
 * from SessionBus, SystemBus or a name, and is then used to register services and export .NET
 * objects at object paths. Calls on an interface go out through CallInternal, which turns the
 * arguments into a native variant list and returns the reply as a QDBusMessage; Call checks that
 * reply and throws on an error reply. Native booleans arrive as integers where only 1 means true,
 * and a zero pointer for an error or bus interface becomes null.
 */
using System;
using Ralnomex.Interop;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;
using static Ralnomex.Qt.DBus.QDBusError;

namespace Ralnomex.Qt.DBus
{
    /// <remarks>
    /// The class QDBusAbstractInterface is helper for D-Bus interfaces.
    /// </remarks>
    /// <see href="https://doc.qt.io/qt-6/qdbusabstractinterface.html" />
    public abstract partial class QDBusAbstractInterface : QObject
    {
        /// <summary>
        /// Only code in this assembly can wrap a handle. ownsContainer defaults to true, and the
        /// bus interface wrapper passes false instead.
        /// </summary>
        internal QDBusAbstractInterface(nint container, bool ownsContainer = true) : base(container, ownsContainer) { }

        /// <summary>
        /// Throws away any reply arguments and only reports failure: when the reply's type is
        /// MessageType.Error, its error text is thrown as a plain Exception.
        /// </summary>
        public void Call(string method, params object[] args)
        {
            // The using declaration disposes the reply when the method returns or throws, after
            // ErrorMessage has been read.
            using var reply = this.CallInternal(method, args);
            if (reply.Type == QDBusMessage.MessageType.Error)
            {
                throw new Exception(reply.ErrorMessage);
            }
        }
        /// <summary>
        /// Nothing is checked here: an error reply comes back like any other, so callers of this
        /// method must test Type themselves.
        /// </summary>
        protected QDBusMessage CallInternal(string method, params object[] args)
        {
            // The converted argument list is only needed while the native call runs, and it is
            // disposed when the method returns.
            using var nargs = NetVariantList.From(args);
            // The reply wrapper owns its native message, and the caller disposes it.
            return new QDBusMessage(QDBusAbstractInterfaceInterop.Call(Container, method, nargs.Container));
        }

        public QDBusError? LastError
        {
            get
            {
                // A zero pointer maps to null. Otherwise the QDBusError wrapper owns its native
                // object through its constructor's default.
                var result = QDBusAbstractInterfaceInterop.LastError(Container);

                return result == IntPtr.Zero ? null : new QDBusError(result);
            }
        }
    }
    /// <summary>
    /// The QDBusConnection class represents a connection to the D-Bus bus daemon.
    /// </summary>
    /// <see href="https://doc.qt.io/qt-6/qdbusconnection.html" />
    public class QDBusConnection : Ralnomex.Internal.Types.NetQTObject
    {
        internal QDBusConnection(nint container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr) => QDBusConnectionInterop.Destructor(ptr);

        public QDBusError? LastError
        {
            get
            {
                var result = QDBusConnectionInterop.LastError(Container);

                return result == IntPtr.Zero ? null : new QDBusError(result);
            }
        }

        public QDBusConnectionInterface? Interface
        {
            get
            {
                // Returns null for a zero pointer; otherwise the wrapper does not own the handle,
                // because QDBusConnectionInterface always passes ownsContainer false.
                var result = QDBusConnectionInterop.Interface(Container);

                return result == IntPtr.Zero ? null : new QDBusConnectionInterface(result);
            }
        }

        public QDBusConnection(string name) : this(QDBusConnectionInterop.Constructor(name))
        {
        }

        /// <summary>
        /// Only the native integer 1 counts as true, and every bool getter in these D-Bus wrappers
        /// follows this rule.
        /// </summary>
        public bool IsConnected => QDBusConnectionInterop.IsConnected(Container) == 1;

        /// <summary>
        /// Name, BaseService and the other string members go through Utilities.ContainerToString.
        /// </summary>
        public string Name => Ralnomex.Internal.Utilities.ContainerToString(QDBusConnectionInterop.Name(Container));

        public string BaseService => Ralnomex.Internal.Utilities.ContainerToString(QDBusConnectionInterop.BaseService(Container));

        public bool RegisterService(string serviceName) => QDBusConnectionInterop.RegisterService(Container, serviceName) == 1;

        public bool UnregisterService(string serviceName) => QDBusConnectionInterop.UnregisterService(Container, serviceName) == 1;

        /// <summary>
        /// Exports obj at path with an empty interface name. The .NET object is first wrapped in a
        /// NetReference, and if that gives null the method returns false without reaching the bus.
        /// </summary>
        public bool RegisterObject(string path, object obj, RegisterOptions options = RegisterOptions.ExportAdaptors)
        {
            // Only the reference's Container is passed to the native side, so the .NET object
            // reaches D-Bus through this wrapper.
            var netobj = Ralnomex.Internal.Types.NetReference.CreateForObject(obj, true);
            if (netobj == null)
                return false;
            // options is sent as its integer flag value; for example, ExportAdaptors alone is 1.
            return QDBusConnectionInterop.RegisterObject(Container, path, "", netobj.Container, (int)options) == 1;
        }
        
        /// <summary>
        /// Works like the overload above, but sends the given interface name instead of an empty
        /// string.
        /// </summary>
        public bool RegisterObject(string path, string iface, object obj, RegisterOptions options = RegisterOptions.ExportAdaptors)
        {
            var netobj = Ralnomex.Internal.Types.NetReference.CreateForObject(obj, true);
            if (netobj == null)
                return false;
            return QDBusConnectionInterop.RegisterObject(Container, path, iface, netobj.Container, (int)options) == 1;
        }

        /// <summary>
        /// mode is sent as its integer value: UnregisterNode is 0 and UnregisterTree is 1.
        /// </summary>
        public void UnregisterObject(string path, UnregisterMode mode = UnregisterMode.UnregisterNode) => QDBusConnectionInterop.UnregisterObject(Container, path, (int)mode);
        /// <summary>
        /// Each read of SessionBus or SystemBus builds a new wrapper around the handle the interop
        /// call returns. By the constructor default, that wrapper owns the handle.
        /// </summary>
        public static QDBusConnection SessionBus => new QDBusConnection(QDBusConnectionInterop.SessionBus());
        public static QDBusConnection SystemBus => new QDBusConnection(QDBusConnectionInterop.SystemBus());
        
        public enum BusType
        {
            SessionBus,
            SystemBus,
            ActivationBus
        }

        [Flags]
        public enum ConnectionCapabilities
        {
            UnixFileDescriptorPassing = 0x0001
        }
        
        /// <summary>
        /// Single bits that combine with |. The Export*Contents and ExportAll* members are unions
        /// of these bits.
        /// </summary>
        [Flags]
        public enum RegisterOptions
        {
            ExportAdaptors = 0x01,
            ExportScriptableSlots= 0x10,
            ExportScriptableSignals = 0x20,
            ExportScriptableProperties = 0x40,
            ExportScriptableInvokables = 0x80,
            /// <summary>
            /// 0x10 | 0x20 | 0x40 | 0x80 = 0xF0, which is every scriptable bit.
            /// </summary>
            ExportScriptableContents = 0x10 | 0x20 | 0x40 | 0x80,
            ExportNonScriptableSlots = 0x100,
            ExportNonScriptableSignals = 0x200,
            ExportNonScriptableProperties = 0x400,
            ExportNonScriptableInvokables = 0x800,
            /// <summary>
            /// 0x100 | 0x200 | 0x400 | 0x800 = 0xF00, which is every non-scriptable bit.
            /// </summary>
            ExportNonScriptableContents = 0x100 | 0x200 | 0x400 | 0x800,
            ExportAllSlots = 0x10 | 0x100,
            ExportAllSignals = 0x20 | 0x200,
            ExportAllProperties = 0x40 | 0x400,
            ExportAllInvokables = 0x80 | 0x800,
            /// <summary>
            /// 0xF0 | 0xF00 = 0xFF0. ExportAdaptors (0x01) and ExportChildObjects (0x1000) are not
            /// included.
            /// </summary>
            ExportAllContents = 0x10 | 0x100 | 0x20 | 0x200 | 0x40 | 0x400 | 0x80 | 0x800,
            ExportChildObjects = 0x1000
        }
        
        public enum UnregisterMode
        {
            UnregisterNode,
            UnregisterTree //  unregisters the object "path" and all its children
        }
    }

    // ---------- QDBusAbstractInterface ----------
    /// <see href="https://doc.qt.io/qt-6/qdbusconnectioninterface.html" />
    public class QDBusConnectionInterface : QDBusAbstractInterface
    {
        /// <summary>
        /// Passes ownsContainer false, so this wrapper never owns the native bus interface.
        /// IsServiceRegistered asks the bus through the "NameHasOwner" method with the service name
        /// and returns its bool reply.
        /// </summary>
        internal QDBusConnectionInterface(nint container) : base(container, false) { }

        /// <see href="https://doc.qt.io/qt-6/qdbusconnectioninterface.html#isServiceRegistered" />
        public bool IsServiceRegistered(string service) => Call<bool>("NameHasOwner", service);
    }
    /// <see href="https://doc.qt.io/qt-6/qdbuserror.html" />
    public class QDBusError : Ralnomex.Internal.Types.NetQTObject
    {
        internal QDBusError(nint container, bool ownsContainer = true) : base(container, ownsContainer) { }
        protected override void DisposeUnmanaged(nint ptr) => QDBusErrorInterop.Destructor(ptr);

        public bool IsValid => QDBusErrorInterop.IsValid(Container) == 1;
        
        /// <summary>
        /// Values come from https://doc.qt.io/qt-6/qdbuserror.html#ErrorType-enum
        /// </summary>
        public enum ErrorType
        {
            /// <summary>
            /// Members without explicit values count up from NoError = 0 to InternalError = 23.
            /// </summary>
            NoError,
            Other,
            Failed,
            NoMemory,
            ServiceUnknown,
            NoReply,
	        BadAddress,
            NotSupported,
	        LimitsExceeded,
            AccessDenied,
	        NoServer,
            Timeout,
	        NoNetwork,
            AddressInUse,
	        Disconnected,
            InvalidArgs,
	        UnknownMethod,
            TimedOut,
	        InvalidSignature,
            UnknownInterface,
	        UnknownObject,
            UnknownProperty,
	        PropertyReadOnly,
            InternalError,
	        /// <summary>
	        /// The last four have explicit numbers and are declared out of order: InvalidService
	        /// 24, InvalidObjectPath 25, InvalidInterface 26, InvalidMember 27. These numbers, not
	        /// the declaration order, decide which name a native code maps to.
	        /// </summary>
	        InvalidObjectPath = 25,
            InvalidService = 24,    
	        InvalidMember = 27,
            InvalidInterface = 26
        }
    
        /// <summary>
        /// The native integer is cast straight to the enum, so a code with no matching member still
        /// yields an unnamed ErrorType value.
        /// </summary>
        public ErrorType Type => (ErrorType) QDBusErrorInterop.Type(Container);

        /// <summary>
        /// other's Container is read directly, so a null argument throws NullReferenceException
        /// before any native call.
        /// </summary>
        public void Swap(QDBusError other) => QDBusErrorInterop.Swap(Container, other.Container);

        public string Message => Ralnomex.Internal.Utilities.ContainerToString(QDBusErrorInterop.Message(Container));

        public string Name => Ralnomex.Internal.Utilities.ContainerToString(QDBusErrorInterop.Name(Container));

        /// <summary>
        /// Static lookup that needs no instance. The enum is passed as its integer; for example,
        /// ErrorType.InvalidService is sent as 24.
        /// </summary>
        public static string ErrorString(ErrorType type) => Ralnomex.Internal.Utilities.ContainerToString(QDBusErrorInterop.ErrorString((int)type));
    }

    /// <see href="https://doc.qt.io/qt-6/qdbusinterface.html" />
    public class QDBusInterface : QDBusAbstractInterface
    {
        /// <summary>
        /// A null connection is sent as a zero pointer. The new interface owns its native object
        /// through the base constructor's default.
        /// </summary>
        public QDBusInterface(string service, string path, string iface, QDBusConnection? connection = null) : base(QDBusInterfaceInterop.Constructor(service, path, iface, connection != null ? connection.Container : IntPtr.Zero))
        {
        }
    }
    /// <remarks>
    /// The QDBusMessage class represents a D-Bus message.
    /// </remarks>
    /// <see href="https://doc.qt.io/qt-6/qdbusmessage.html" />
    public class QDBusMessage : Ralnomex.Internal.Types.NetQTObject
    {
        internal QDBusMessage(nint container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(nint ptr) => QDBusMessageInterop.Destructor(ptr);

        /// <summary>
        /// Creates an empty native message through the parameterless interop constructor.
        /// </summary>
        public QDBusMessage() : this(QDBusMessageInterop.Constructor()) { }

        /// <summary>
        /// Call compares this against MessageType.Error to decide whether to throw.
        /// </summary>
        public MessageType Type => (MessageType) QDBusMessageInterop.Type(Container);

        public bool AutoStartService
        {
            get => QDBusMessageInterop.AutoStartService(Container) == 1;
            // The setter sends a byte, 1 for true and 0 for false; IsDelayedReply's setter works
            // the same way.
            set => QDBusMessageInterop.SetAutoStartService(Container, (byte)(value ? 1 : 0));
        }

        public bool IsDelayedReply
        {
            get => QDBusMessageInterop.IsDelayedReply(Container) == 1;
            set => QDBusMessageInterop.SetDelayedReply(Container, (byte)(value ? 1 : 0));
        }

        public bool IsReplyRequired => QDBusMessageInterop.IsReplyRequired(Container) == 1;

        public string ErrorMessage => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.ErrorMessage(Container));

        public string Iface => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.Iface(Container));

        public string Member => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.Member(Container));

        public string Path => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.Path(Container));

        public string Service => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.Service(Container));

        public string Signature => Ralnomex.Internal.Utilities.ContainerToString(QDBusMessageInterop.Signature(Container));

        /// <summary>
        /// Each get builds a new array from the native argument list. Changing that array does not
        /// call the native side; it has to be assigned back through the setter.
        /// </summary>
        public object[] Arguments
        {
            get
            {
                // The native list is wrapped with ownership and disposed after conversion, so only
                // the returned objects outlive this getter.
                using var st = new NetVariantList(QDBusMessageInterop.Arguments(Container), true);
                return st.ToObjects();
            }
            set
            {
                // The converted list only needs to live until SetArguments returns.
                using var st = NetVariantList.From(value);
                QDBusMessageInterop.SetArguments(Container, st.Container);
            }
        }
        
        /// <summary>
        /// Implicit values run from Invalid 0 to Signal 4 and are read by casting the native type
        /// code.
        /// </summary>
        public enum MessageType
        {
            Invalid,
            MethodCall,
            Reply,
            Error,
            Signal
        }
    }
}
