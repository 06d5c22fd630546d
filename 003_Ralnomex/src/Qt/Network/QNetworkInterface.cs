using System.Linq;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Network
{
    /// <summary>
    /// Managed wrapper that owns a native network interface handle and releases it through
    /// DisposeUnmanaged when it owns the handle.
    /// </summary>
    public class QNetworkInterface : BaseDisposable
    {
         /// <summary>
        /// Returns all interfaces on the host system.
        /// </summary>
        /// <returns>The all interfaces.</returns>
        public static QNetworkInterface[] AllInterfaces()
        {
            // The native list is disposed when the block exits; only entries that come back as
            // QNetworkInterface are kept, so other entry types are dropped without error.
            using (var list = new Internal.Qml.NetVariantList(QNetworkInterfaceInterop.AllInterfaces()))
                return list.ToObjects().OfType<QNetworkInterface>().ToArray();
        }

        /// <summary>
        /// Bit values must match the native flag values, because Flags casts the native integer
        /// straight to this enum without any mapping.
        /// </summary>
        [System.Flags]
        public enum InterfaceFlags
        {
            IsUp = 0x1,
            IsRunning = 0x2,
            CanBroadcast = 0x4,
            IsLoopBack = 0x8,
            IsPointToPoint = 0x10,
            CanMulticast = 0x20
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ralnomex.Qt.Network.QNetworkInterface"/> class.
        /// </summary>
        public QNetworkInterface()
            : base(QNetworkInterfaceInterop.Create())
        {
        }

        /// <summary>
        /// Wraps a handle that already exists; pass ownsHandle as false when the native side keeps
        /// ownership, so Dispose does not destroy it.
        /// </summary>
        internal QNetworkInterface(System.IntPtr existing, bool ownsHandle = true)
            : base(existing, ownsHandle)
        {
        }
    
        /// <summary>
        /// Gets the interface flags.
        /// </summary>
        /// <value>The interface flags.</value>
        public InterfaceFlags Flags
        {
            get
            {
                // Several bits can be set at once, for example 0x3 means IsUp and IsRunning.
                return (InterfaceFlags) QNetworkInterfaceInterop.Flags(Handle);
            }
        }
        
        /// <summary>
        /// Returns the hardware address of the interface, if it has one.
        /// </summary>
        /// <value>The hardware address.</value>
        public string HardwareAddress
        {
            get
            {
                // Every read asks the native side again, so repeated reads reflect current state
                // rather than a cached value.
                return Utilities.ContainerToString(QNetworkInterfaceInterop.HardwareAddress(Handle));
            }
        }
        
        /// <summary>
        /// Returns a human readable name for the interface.
        /// </summary>
        /// <remarks >
        /// On *nix platforms, does not always return a human readable name. The name returned then
        /// will be equal to the one returned by name().
        /// 
        /// On Windows platforms, retrieves adapter friendly name for the specified adapter.
        /// 
        /// Upon failure, the function falls back on the value of interface name, see name().
        /// </remarks>
        /// <value>The name of the human readable.</value>
        public string HumanReadableName
        {
            get
            {
                return Utilities.ContainerToString(QNetworkInterfaceInterop.HumanReadableName(Handle));
            }
        }

        /// <summary>
        /// Returns the index of this interface. This is a system-assigned value that should not
        /// change after the operating system is started. 
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get
            {
                return QNetworkInterfaceInterop.Index(Handle);
            }
        }
        
        /// <summary>
        /// Returns true if this network interface object contains the network information for an
        /// actual interface. 
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return QNetworkInterfaceInterop.IsValid(Handle);
            }
        }
        
        /// <summary>
        /// Gets the network interface name. If this interface has any addresses defined (see
        /// allAddresses()), this will be the name of the first address's interface. 
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return Utilities.ContainerToString(QNetworkInterfaceInterop.Name(Handle));
            }
        }
        
        /// <summary>
        /// Swaps the contents of this interface with the other network interface, <paramref name="other"/>.
        /// </summary>
        /// <param name="other">Other.</param>
        public void Swap(QNetworkInterface other)
        {
            // Both objects must be live; other is dereferenced without a null check, so a null
            // argument throws before the native call.
            QNetworkInterfaceInterop.Swap(Handle, other.Handle);
        }
        
        /// <summary>
        /// Returns <c>true</c> if this network interface is up. Being "up" means
        /// that the OS has marked the interface as "up".
        /// </summary>
        /// <value><c>true</c> if is up; otherwise, <c>false</c>.</value>
        /// <seealso cref="IsRunning"/>
        public bool IsUp { get { return Flags.HasFlag(InterfaceFlags.IsUp); } }
        
        /// <summary>
        /// Returns <c>true</c> if this network interface is running.
        /// </summary>
        /// <value><c>true</c> if this instance is running; otherwise, <c>false</c>.</value>
        /// <seealso cref="IsUp"/>
        public bool IsRunning { get { return Flags.HasFlag(InterfaceFlags.IsRunning); } }
        
        /// <summary>
        /// Returns true if the interface can send broadcast packets.
        /// </summary>
        /// <value><c>true</c> if this instance can broadcast; otherwise, <c>false</c>.</value>
        public bool CanBroadcast { get { return Flags.HasFlag(InterfaceFlags.CanBroadcast); } }
        
        /// <summary>
        /// Returns <c>true</c> if this is a loop back interface, that is, one that is connected
        /// to a loop back network. Loop back interfaces generally have no hardware associated
        /// with them.
        /// </summary>
        /// <value><c>true</c> if this instance is loop back; otherwise, <c>false</c>.</value>
        public bool IsLoopBack { get { return Flags.HasFlag(InterfaceFlags.IsLoopBack); } }

        /// <summary>
        /// Returns <c>true</c> if this is a point-to-point interface.
        /// Point-to-point interfaces have no broadcast addresses. 
        /// </summary>
        /// <value><c>true</c> if this instance is point to point; otherwise, <c>false</c>.</value>
        public bool IsPointToPoint { get { return Flags.HasFlag(InterfaceFlags.IsPointToPoint); } }
        
        /// <summary>
        /// Returns <c>true</c> if this interface can do IPv4 multicasting, i.e.,
        /// whether it can join multicast groups. 
        /// </summary>
        /// <value><c>true</c> if this instance can multicasat; otherwise, <c>false</c>.</value>
        public bool CanMulticast { get { return Flags.HasFlag(InterfaceFlags.CanMulticast); } }
        
        /// <summary>
        /// Runs only for owned handles; destroying a borrowed handle here would free memory the
        /// native side still uses.
        /// </summary>
        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
            QNetworkInterfaceInterop.Destroy(ptr);
        }
    }
}
