/*
 * Non-owning proxy for the bus daemon's interface; IsServiceRegistered asks NameHasOwner whether a
 * service name currently has an owner.
 */
using System;

namespace Ralnomex.Qt.DBus
{
    public class QDBusConnectionInterface: QDBusAbstractInterface
    {
        internal QDBusConnectionInterface(IntPtr handle)
            : base(handle, false)
        {}

        public bool IsServiceRegistered(string service)
            => Call<bool>("NameHasOwner", service);
    }
}
