/*
 * Creates a native configuration manager and reports the network configurations and capabilities
 * it knows, wrapping each returned native configuration in a QNetworkConfiguration.
 */
using System;
using System.Linq;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Network
{
    public class QNetworkConfigurationManager : QObject
    {
        /// <summary>
        /// Each value is a single bit, so the mask read from Capabilities can hold any mix of them.
        /// </summary>
        [System.Flags]
        public enum Capability
        {
            CanStartAndStopInterfaces = 1,
            DirectConnectionRouting = 2,
            SystemSessionSupport = 4,
            ApplicationLevelRoaming = 8,
            ForcedRoaming = 16,
            DataStatistics = 32,
            NetworkSessionRequired = 64
        }

        public QNetworkConfigurationManager(QObject parent = null)
            : base(QNetworkConfigurationManagerInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        /// <summary>
        /// filter is sent as its int bit mask. OfType drops any entry that is not a
        /// QNetworkConfiguration, and the native list is disposed once the array is built.
        /// </summary>
        public QNetworkConfiguration[] AllConfigurations(QNetworkConfiguration.StateFlags filter)
        {
            using (var results = new NetVariantList(QNetworkConfigurationManagerInterop.AllConfigurations(Container, (int)filter), true))
            {
                return results.ToObjects().OfType<QNetworkConfiguration>().ToArray();
            }
        }

        public Capability Capabilities => (Capability)QNetworkConfigurationManagerInterop.Capabilities(Container);

        /// <summary>
        /// The omitted ownsContainer argument defaults to true, so the returned wrapper is created
        /// as owner, like the other factory results.
        /// </summary>
        public QNetworkConfiguration ConfigurationFromIdentifier(string identifier)
            => new QNetworkConfiguration(QNetworkConfigurationManagerInterop.ConfigurationFromIdentifier(Container, identifier));

        public QNetworkConfiguration DefaultConfiguration =>
            new QNetworkConfiguration(QNetworkConfigurationManagerInterop.DefaultConfiguration(Container));

        public bool IsOnline => QNetworkConfigurationManagerInterop.IsOnline(Container) == 1;
    }
}
