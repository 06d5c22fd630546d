/*
 * Creates an owning proxy for one service, path and interface; a null connection sends a zero
 * handle to native creation.
 */
using System;

namespace Ralnomex.Qt.DBus
{
    public class QDBusInterface: QDBusAbstractInterface
    {
        public QDBusInterface(string service, string path, string iface, QDBusConnection connection = null)
            : base(QDBusInterfaceInterop.Create(service, path, iface, connection?.Handle ?? IntPtr.Zero), true)
        {}
    }
}
