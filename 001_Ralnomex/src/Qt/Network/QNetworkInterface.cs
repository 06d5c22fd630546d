/*
 * Wraps a native network interface, exposing its name, index, hardware address, type and flag
 * mask. It lists all interfaces, and an interface's address entries, through NetVariantList
 * results that are filtered by type and copied into arrays. The Is and Can properties decode the
 * mask read from Flags, which is read again from native code on each access.
 */
using System;
using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Network
{
    public class QNetworkInterface : NetQTObject
    {
        /// <summary>
        /// Each named value is one bit. NotValid is 0, so HasFlag(NotValid) is true for any mask
        /// and cannot be used to test for it.
        /// </summary>
        [Flags]
        public enum InterfaceFlags
        {
            NotValid = 0x00000000,
            IsUp = 0x00000001,
            IsRunning = 0x00000002,
            CanBroadcast = 0x00000004,
            IsLoopBack = 0x00000008,
            IsPointToPoint = 0x00000010,
            CanMulticast = 0x00000020
        }

        /// <summary>
        /// Wifi and Ieee80211 share the value 8, so the two names are interchangeable. After Phonet
        /// at 9, the implicit values continue with Ieee802154 at 10, SixLoWPAN at 11, Ieee80216 at
        /// 12 and Ieee1394 at 13.
        /// </summary>
        public enum InterfaceType
        {
            Unknown,
            Loopback,
            Virtual,
            Ethernet,
            Wifi = 8,
            Ieee80211 = 8,
            CanBus = 5,
            Fddi = 7,
            Ppp = 6,
            Slip = 4,
            Phonet = 9,
            Ieee802154,
            SixLoWPAN,
            Ieee80216,
            Ieee1394
        }

        public static QNetworkInterface[] AllInterfaces()
        {
            using (var results = new NetVariantList(QNetworkInterfaceInterop.AllInterfaces(), true))
            {
                return results.ToObjects().OfType<QNetworkInterface>().ToArray();
            }
        }

        public QNetworkInterface()
            : base(QNetworkInterfaceInterop.Constructor(), true)
        {
        }

        internal QNetworkInterface(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        public InterfaceFlags Flags => (InterfaceFlags)QNetworkInterfaceInterop.Flags(Container);

        public string HardwareAddress => Utilities.ContainerToString(QNetworkInterfaceInterop.HardwareAddress(Container));

        public string HumanReadableName => Utilities.ContainerToString(QNetworkInterfaceInterop.HumanReadableName(Container));

        public int Index => QNetworkInterfaceInterop.Index(Container);

        public bool IsValid => QNetworkInterfaceInterop.IsValid(Container) == 1;

        public string Name => Utilities.ContainerToString(QNetworkInterfaceInterop.Name(Container));

        public void Swap(QNetworkInterface other)
            => QNetworkInterfaceInterop.Swap(Container, other.Container);

        #region are flags

        /// <summary>
        /// For example, a mask of 0x3 makes IsUp and IsRunning true and the other four false.
        /// </summary>
        public bool IsUp => Flags.HasFlag(InterfaceFlags.IsUp);

        public bool IsRunning => Flags.HasFlag(InterfaceFlags.IsRunning);

        public bool CanBroadcast => Flags.HasFlag(InterfaceFlags.CanBroadcast);

        public bool IsLoopBack => Flags.HasFlag(InterfaceFlags.IsLoopBack);

        public bool IsPointToPoint => Flags.HasFlag(InterfaceFlags.IsPointToPoint);

        public bool CanMulticast => Flags.HasFlag(InterfaceFlags.CanMulticast);

        #endregion

        public InterfaceType Type => (InterfaceType)QNetworkInterfaceInterop.Type(Container);

        /// <summary>
        /// OfType drops any entry that is not a QNetworkAddressEntry. An interface with no
        /// addresses gives an empty array.
        /// </summary>
        public QNetworkAddressEntry[] AddressEntries()
        {
            using (var results = new NetVariantList(QNetworkInterfaceInterop.AddressEntries(Container), true))
            {
                return results.ToObjects().OfType<QNetworkAddressEntry>().ToArray();
            }
        }

        protected override void DisposeUnmanaged(nint ptr)
            => QNetworkInterfaceInterop.Destructor(ptr);
    }
}
