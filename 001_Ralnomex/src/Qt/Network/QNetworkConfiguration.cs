/*
 * Wraps a native network configuration and reads its bearer, identity, purpose, state and type
 * through QNetworkConfigurationInterop, casting each native integer to a nested enum.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Network
{
    public class QNetworkConfiguration : NetQTObject
    {
        /// <summary>
        /// Explicit values reset the count: Bearer2G is 3, Bearer3G is 11 and Bearer4G is 12.
        /// BearerCDMA2000 then restarts at 4, so BearerWCDMA is 5 and the count runs on to
        /// BearerLTE at 10.
        /// </summary>
        public enum BearerType
        {
            BearerUnknown,
            BearerEthernet,
            BearerWLAN,
            Bearer2G,
            Bearer3G = 11,
            Bearer4G,
            BearerCDMA2000 = 4,
            BearerWCDMA,
            BearerHSPA,
            BearerBluetooth,
            BearerWiMAX,
            BearerEVDO,
            BearerLTE
        }

        public enum PurposeType
        {
            UnknownPurpose,
            PublicPurpose,
            PrivatePurpose,
            ServiceSpecificPurpose
        }

        /// <summary>
        /// The values combine bits, so Discovered is 6 and Active is 14. An Active state therefore
        /// also passes HasFlag checks for Defined and Discovered, while Undefined is the lone 1
        /// bit.
        /// </summary>
        [Flags]
        public enum StateFlags
        {
            Undefined = 1,
            Defined = 2,
            Discovered = 2 | 4,
            Active = 2 | 4 | 8
        }

        public enum TypeType
        {
            InternetAccessPoint = 0,
            ServiceNetwork = 1,
            UserChoice = 2,
            Invalid = 3
        }

        public QNetworkConfiguration()
            : base(QNetworkConfigurationInterop.Constructor(), true)
        {
        }

        internal QNetworkConfiguration(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        /// <summary>
        /// Reads the bearer type. The result is cast, so a native value that is absent from
        /// BearerType still appears, as an unnamed value.
        /// </summary>
        public BearerType BeareType => (BearerType)QNetworkConfigurationInterop.BearerType(Container);

        public BearerType BearerTypeFamily => (BearerType)QNetworkConfigurationInterop.BearerTypeFamily(Container);

        public string BearerTypeName => Utilities.ContainerToString(QNetworkConfigurationInterop.BearerTypeName(Container));

        public string Identifier => Utilities.ContainerToString(QNetworkConfigurationInterop.Identifier(Container));

        public bool IsRoamingAvailable => QNetworkConfigurationInterop.IsRoamingAvailable(Container) == 1;

        public bool IsValid => QNetworkConfigurationInterop.IsValid(Container) == 1;

        public string Name => Utilities.ContainerToString(QNetworkConfigurationInterop.Name(Container));

        public PurposeType Purpose => (PurposeType)QNetworkConfigurationInterop.Purpose(Container);

        public StateFlags State => (StateFlags)QNetworkConfigurationInterop.State(Container);

        /// <summary>
        /// configuration must be non-null, because its Container is passed straight to native code.
        /// </summary>
        public void Swap(QNetworkConfiguration configuration)
            => QNetworkConfigurationInterop.Swap(Container, configuration.Container);

        public TypeType Type => (TypeType)QNetworkConfigurationInterop.Type(Container);

        protected override void DisposeUnmanaged(nint ptr)
            => QNetworkConfigurationInterop.Destructor(ptr);
    }
}
