using Ralnomex.Internal.Types;

using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Managed wrapper over a native I/O device. Open, Reset and Close all act on the same native
    /// object.
    /// </summary>
    public class QIODevice : QObject
    {
        /// <summary>
        /// The OpenModeFlag enum describes the various modes in which a device can be opened.
        /// It is used as an argument to open() and is returned by the openMode() function.
        /// </summary>
        [Flags]
        public enum OpenModeFlag
        {
            NotOpen = 0x0000,
            ReadOnly = 0x0001,
            WriteOnly = 0x0002,
            /// <summary>
            /// A combination value equal to 0x0003. Testing it with HasFlag needs both read and
            /// write bits set.
            /// </summary>
            ReadWrite = ReadOnly | WriteOnly,
            Append = 0x0004,
            Truncate = 0x0008,
            Text = 0x0010,
            Unbuffered = 0x0020,
            /// <summary>
            /// The file must be created by the open() call.
            /// This flag currently has an effect only when used with QSaveFile.
            /// This option was introduced in Qt 5.11.
            /// </summary>
            NewOnly = 0x0040,
            /// <summary>
            /// Open only an existing file.
            /// This flag currently has an effect only when used with QFile.
            /// This option was introduced in Qt 5.11.
            /// </summary>
            ExistingOnly = 0x0080
        };

        internal QIODevice(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {

        }

        /// <summary>
        /// Opens the QIODevice using the specified OpenModeFlags flag. Returns true if successful;
        /// otherwise returns false.
        /// QIODevice will be automatically cleared(State::UnconnectedState) before opening internally.
        /// If unbuffered is specified in mode, QIODevice will operate under the QIODevice::Unbuffered
        /// flag as described above.
        /// </summary>
        public bool Open(OpenModeFlag mode)
        {
            // The flags are passed as their combined int, so ReadWrite | Append arrives as 0x0007.
            return QIODeviceInterop.Open(Container, (int)mode) == 1;
        }

        /// <summary>
        /// Seeks to the start of the input device, and returns true on success.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Reset()
        {
            return QIODeviceInterop.Reset(Container) == 1;
        }

        /// <summary>
        /// Calling close() is almost the same as calling disconnectFromHost on a QAbstractSocket,
        /// except that close() also sets set the device to be closed for reading and writing
        /// (OpenModeFlag), and clears QIODevice's output buffer after flushing.When the buffer
        /// is empty QIODevice will enter the State::UnconnectedState and emit
        /// QAbstractSocket::disconnected().
        /// </summary>
        public void Close()
        {
            QIODeviceInterop.Close(Container);
        }
    }
}
