/*
 * Wraps a native host address object, and every member forwards the held Container handle to
 * QHostAddressInterop and converts the reply. Integer flags count as true only when they equal 1,
 * and returned string containers become managed strings through Utilities.ContainerToString. An
 * instance is made from a string, a SpecialAddress value, an empty default or an existing handle.
 * Implicit conversions let a string or SpecialAddress appear wherever a QHostAddress is expected,
 * and equality is decided on the native side.
 */
using System;
using Ralnomex.Internal.Types;
using Ralnomex.Internal;
namespace Ralnomex.Qt.Network
{
    public class QHostAddress : NetQTObject
    {
        /// <summary>
        /// Public constructors pass true as ownsContainer; only the internal constructor lets a
        /// caller wrap an existing handle with a different flag.
        /// </summary>
        public QHostAddress() : base(QHostAddressInterop.Constructor(), true)
        {
        }
        public QHostAddress(SpecialAddress address) : base(QHostAddressInterop.ConstructorSpecialAddress((int)address), true)
        {
        }
        public QHostAddress(String address) : base(QHostAddressInterop.ConstructorString(address), true)
        {
        }
        internal QHostAddress(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {
        }
        public void Clear()
        {
            QHostAddressInterop.Clear(Container);
        }
        public bool IsLoopback 
        {
            get
            {
                // Only an exact 1 from native reads as true, so any other value, including other
                // nonzero values, reads as false.
                return QHostAddressInterop.IsLoopback(Container) == 1;
            }
        }
        public bool IsMulticast
        {
            get
            {
                return QHostAddressInterop.IsMulticast(Container) == 1;
            }
        }
        public bool IsNull
        {
            get
            {
                return QHostAddressInterop.IsNull(Container) == 1;
            }
        }
        public String ScopeId
        {
            get
            {
                // Each read builds a new managed string from the container that native returns.
                return Utilities.ContainerToString(QHostAddressInterop.ScopeId(Container));
            }
            set
            {
                QHostAddressInterop.SetScopeId(Container, value);
            }
        }
        public override string ToString()
        {
            return Utilities.ContainerToString(QHostAddressInterop.ToString(Container));
        }
        public void SetAddress(SpecialAddress address)
        {
            QHostAddressInterop.SetAddressSpecialAddress(Container, (int)address);
        }
        public void SetAddress(String address)
        {
            QHostAddressInterop.SetAddressString(Container, address);
        }
        /// <summary>
        /// Exchanges the contents of the two native objects while each wrapper keeps its own
        /// handle; other must be non-null because its Container is read.
        /// </summary>
        public void Swap(QHostAddress other)
        {
            QHostAddressInterop.Swap(Container, other.Container);
        }
        /// <summary>
        /// Returns the unsigned value exactly as native reports it.
        /// </summary>
        public uint ToIPv4Address()
        {
            return QHostAddressInterop.ToIPv4Address(Container);
        }
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            // Receives the raw handle and hands it to the native destructor.
            QHostAddressInterop.Destructor(ptr);
        }
        public static implicit operator QHostAddress(String address)
        {
            return new QHostAddress(address);
        }
        public static implicit operator QHostAddress(SpecialAddress address)
        {
            return new QHostAddress(address);
        }
        /// <summary>
        /// Both null gives true, one null gives false, and two non-null wrappers are equal only
        /// when the native Equals returns 1.
        /// </summary>
        public static bool operator ==(QHostAddress address1, QHostAddress address2)
        {
            if (ReferenceEquals(address1, null))
            {
                return ReferenceEquals(address2, null);
            }
            if (ReferenceEquals(address2, null))
            {
                return false;
            }
            return (QHostAddressInterop.Equals(address1.Container, address2.Container) == 1);
        }
        public static bool operator !=(QHostAddress address1, QHostAddress address2)
        {
            // Defined through == so the same null rules apply.
            return (!(address1 == address2));
        }

        public static bool operator ==(QHostAddress address, SpecialAddress specialAddress)
        {
            // Sends the SpecialAddress as its int code for the native comparison.
            return QHostAddressInterop.EqualsSpecialAddress(address.Container, (int)specialAddress) == 1;
        }
        public static bool operator !=(QHostAddress address, SpecialAddress specialAddress )
        {
            return !(address == specialAddress );
        }
        /// <summary>
        /// Values are cast to int and sent to native unchanged, so the assigned numbers matter and
        /// the declaration order does not; Any sends 4 even though it is declared last.
        /// </summary>
        public enum SpecialAddress : int
        {
            Null = 0,
            LocalHost = 2,
            LocalHostIPv6 = 3,
            Broadcast = 1,
            AnyIPv4 = 6,
            AnyIPv6 = 5,
            Any = 4,
        }
    }
}
