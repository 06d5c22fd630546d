using System;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Multimedia;
using Ralnomex.Qt.Network;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Base of the wrappers over native Qt values and helpers that are not QObjects. The native
    /// side numbers the value types that it can hand back without a known wrapper; CreateQTObject
    /// turns such a container into its wrapper.
    /// </summary>
    public abstract class NetQTObject : BaseDisposable
    {
        protected NetQTObject(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        /// <summary>
        /// Wraps a container by the type id that the native side reports: 1 QUrl, 2 QQmlError,
        /// 3 QAudioDeviceInfo, 4 QAudioBuffer, 5 QNetworkInterface, 6 QNetworkAddressEntry,
        /// 7 QNetworkConfiguration. Returns null for IntPtr.Zero and for any other id.
        /// </summary>
        internal static object CreateQTObject(IntPtr container, bool ownsContainer)
        {
            if (container == IntPtr.Zero)
            {
                return null;
            }

            switch (NetQTObjectInterop.TypeId(container))
            {
                case 1: return new QUrl(container, ownsContainer);
                case 2: return new QQmlError(container, ownsContainer);
                case 3: return new QAudioDeviceInfo(container, ownsContainer);
                case 4: return new QAudioBuffer(container, ownsContainer);
                case 5: return new QNetworkInterface(container, ownsContainer);
                case 6: return new QNetworkAddressEntry(container, ownsContainer);
                case 7: return new QNetworkConfiguration(container, ownsContainer);
                default: return null;
            }
        }
    }
}
