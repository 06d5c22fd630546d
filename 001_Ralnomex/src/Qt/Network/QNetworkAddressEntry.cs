/*
 * Wraps a native network address entry, exposing its broadcast, IP and netmask addresses and its
 * prefix length through QNetworkAddressEntryInterop.
 */
using System;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Network
{
    public class QNetworkAddressEntry : NetQTObject
    {
        public QNetworkAddressEntry()
            : base(QNetworkAddressEntryInterop.Constructor(), true)
        {
        }

        internal QNetworkAddressEntry(nint existing, bool ownsContainer = true)
            : base(existing, ownsContainer)
        {
        }

        /// <summary>
        /// Every read wraps the returned native address in a new QHostAddress created with
        /// ownsContainer true. Assigning null sends IntPtr.Zero instead of reading Container, so no
        /// exception is raised on the managed side.
        /// </summary>
        public QHostAddress Broadcast
        {
            get => new QHostAddress(QNetworkAddressEntryInterop.Broadcast(Container), true);
            set => QNetworkAddressEntryInterop.SetBroadcast(Container, value != null ? value.Container : IntPtr.Zero);
        }

        public QHostAddress Ip
        {
            get => new QHostAddress(QNetworkAddressEntryInterop.Ip(Container), true);
            set => QNetworkAddressEntryInterop.SetIp(Container, value != null ? value.Container : IntPtr.Zero);
        }

        public QHostAddress Netmask
        {
            get => new QHostAddress(QNetworkAddressEntryInterop.Netmask(Container), true);
            set => QNetworkAddressEntryInterop.SetNetmask(Container, value != null ? value.Container : IntPtr.Zero);
        }

        public int PrefixLength
        {
            get => QNetworkAddressEntryInterop.PrefixLength(Container);
            set => QNetworkAddressEntryInterop.SetPrefixLength(Container, value);
        }

        /// <summary>
        /// Exchanges the native contents of this entry and other. other must not be null, because
        /// its Container is read.
        /// </summary>
        public void Swap(QNetworkAddressEntry other)
            => QNetworkAddressEntryInterop.Swap(Container, other.Container);


        protected override void DisposeUnmanaged(nint ptr)
            => QNetworkAddressEntryInterop.Destructor(ptr);
    }
}
