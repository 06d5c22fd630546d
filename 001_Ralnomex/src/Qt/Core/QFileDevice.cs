using Ralnomex.Internal.Types;

using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Abstract base for file-backed devices. It adds only the shared enums on top of QIODevice.
    /// </summary>
    public abstract class QFileDevice : QIODevice
    {
        internal QFileDevice(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer) { }

        /// <summary>
        /// This enum describes the error codes set by Qt when an error occurs.
        /// </summary>
        public enum FileError
        {
            NoError,
            ReadError,
            WriteError,
            FatalError,
            ResourceError,
            OpenError,
            AbortError,
            TimeOutError,
            UnspecifiedError,
            RemoveError,
            RenameError,
            PositionError,
            ResizeError,
            PermissionsError,
            CopyError
        };

        /// <summary>
        /// This enum is used by open() to describe a set of flags to be used
        /// when opening the file for reading and/or writing.
        /// </summary>
        [Flags]
        public enum FileHandleFlags
        {
            AutoCloseHandle = 0x0001,
            /// <summary>
            /// Has value zero, so testing for it with HasFlag is always true. Compare for equality
            /// instead.
            /// </summary>
            DontCloseHandle = 0x0000
        };

        /// <summary>
        /// This enum is used with map() to modify the mapped memory region.
        /// </summary>
        public enum MemoryMapFlags
        {
            NoOptions = 0,
            /// <summary>
            /// Whatever modifications are done to the mapped memory, they are kept local to this process.
            /// Unix only: this is the same as MAP_PRIVATE in mmap. On other systems, and with QtConcurrent
            /// or QThreadPool, it is equivalent to 0 (no options).
            /// </summary>
            MapPrivateOption = 1
        };

        /// <summary>
        /// This enum is used to represent a combination of flags specifying
        /// access modes and permissions flags. The values are based on the
        /// POSIX standard.
        /// </summary>
        [Flags]
        public enum Permissions
        {
            /// <summary>
            /// Owner and User bits are separate: 0x4000 versus 0x0400. A combined read/write owner
            /// mask is ReadOwner | WriteOwner = 0x6000.
            /// </summary>
            ReadOwner = 0x4000,
            WriteOwner = 0x2000,
            ExeOwner = 0x1000,
            ReadUser = 0x0400,
            WriteUser = 0x0200,
            ExeUser = 0x0100,
            ReadGroup = 0x0040,
            WriteGroup = 0x0020,
            ExeGroup = 0x0010,
            ReadOther = 0x0004,
            WriteOther = 0x0002,
            ExeOther = 0x0001
        };
    }
}
