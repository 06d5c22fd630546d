/*
 * Wraps a native D-Bus error without owning it, reading its validity, type, name and message
 * through interop on each access. ErrorType mirrors the native integer codes, and ErrorString maps
 * a code back to its standard text.
 */
using System;
using Ralnomex.Internal;

namespace Ralnomex.Qt.DBus
{
    public class QDBusError: BaseDisposable
    {
        /// <summary>
        /// Conversion works by number, so the explicit values govern; InvalidService (24) and
        /// InvalidInterface (26) sit below entries listed before them.
        /// </summary>
        public enum ErrorType
        {
            NoError                 = 0,
            Other                   = 1,
            Failed                  = 2,
            NoMemory                = 3,
            ServiceUnknown          = 4,
            NoReply                 = 5,
            BadAddress              = 6,
            NotSupported            = 7,
            LimitsExceeded          = 8,
            AccessDenied            = 9,
            NoServer                = 10,
            Timeout                 = 11,
            NoNetwork               = 12,
            AddressInUse            = 13,
            Disconnected            = 14,
            InvalidArgs             = 15,
            UnknownMethod           = 16,
            TimedOut                = 17,
            InvalidSignature        = 18,
            UnknownInterface        = 19,
            UnknownObject           = 20,
            UnknownProperty         = 21,
            PropertyReadOnly        = 22,
            InternalError           = 23,
            InvalidObjectPath       = 25,
            InvalidService          = 24,
            InvalidMember           = 27,
            InvalidInterface        = 26
        }

        /// <summary>
        /// Passes ownsHandle false, so every wrapper built by the LastError properties is marked as
        /// not owning the pointer it receives.
        /// </summary>
        internal QDBusError(IntPtr handle)
            :base(handle, false)
        {}

        protected override void DisposeUnmanaged(IntPtr ptr)
            => QDBusErrorInterop.Destroy(Handle);

        public bool IsValid => QDBusErrorInterop.IsValid(Handle);
        public ErrorType Type => (ErrorType)QDBusErrorInterop.Type(Handle);

        /// <summary>
        /// Exchanges contents with other at the native level; other must not be null, because its
        /// Handle is read directly.
        /// </summary>
        public void Swap(QDBusError other)
            => QDBusErrorInterop.Swap(Handle, other.Handle);

        public string Message => QDBusErrorInterop.Message(Handle).ContainerToString();
        public string Name => QDBusErrorInterop.Name(Handle).ContainerToString();

        /// <summary>
        /// This method is static, so the text for a type can be looked up without any error object.
        /// </summary>
        public static string ErrorString(ErrorType type)
            => QDBusErrorInterop.ErrorString((int)type).ContainerToString();
    }
}
