using Ralnomex.Internal;

using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Wraps a native file object. Both public constructors take ownership of the native object
    /// they create.
    /// </summary>
    public class QFile : QFileDevice
    {
        /// <summary>
        /// Constructs a new file object to represent the file with the given name.
        /// </summary>
        /// <param name="name">Name of file</param>
        /// <param name="parent">Parent QObject</param>
        public QFile(string name, QObject parent = null) : base(QFileInterop.Constructor(name, parent != null ? parent.Container : IntPtr.Zero), true)
        {

        }

        /// <summary>
        /// Constructs a file object. This constructor doesn't associate the file with a file name.
        /// </summary>
        /// <param name="parent">Parent QObject</param>
        public QFile(QObject parent = null) : base(QFileInterop.Constructor(null, parent != null ? parent.Container : IntPtr.Zero), true)
        {

        }

        /// <summary>
        /// Constructs a QFile object with the existing QFile container provided.
        /// </summary>
        /// <param name="container">Existing container</param>
        internal QFile(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {

        }

        /// <summary>
        /// Gets or sets the physical file name of the file. Will only take effect
        /// if the file is not open.
        /// </summary>
        public string FileName
        {
            get
            {
                // The native string handle is turned into a managed string here.
                return Utilities.ContainerToString(QFileInterop.FileName(Container));
            }
            set
            {
                // Has no effect while the file is open, so close the file before renaming it
                // through this property.
                QFileInterop.SetFileName(Container, value);
            }
        }

        /// <summary>
        /// Copies the file currently specified by fileName() to a file called newName.
        /// Returns true if successful; otherwise returns false.
        /// </summary>
        /// <param name="newName">Name of new file</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool Copy(string newName)
        {
            // Native results come back as ints, and only 1 means success. Any other value, not
            // just 0, reads as failure.
            return QFileInterop.Copy(Container, newName) == 1;
        }

        /// <summary>
        /// Copies the file called fileName to newName. Returns true if successful;
        /// otherwise returns false.
        /// </summary>
        /// <param name="fileName">Name of file to copy</param>
        /// <param name="newName">New file name</param>
        /// <returns>True if successful, otherwise false</returns>
        public static bool Copy(string fileName, string newName)
        {
            // The static variants work on paths alone and need no QFile instance.
            return QFileInterop.StaticCopy(fileName, newName) == 1;
        }

        /// <summary>
        /// Returns true if the file specified by fileName() exists; otherwise returns false.
        /// </summary>
        /// <returns>True if the file exists, otherwise false</returns>
        public bool Exist()
        {
            return QFileInterop.Exists(Container) == 1;
        }

        /// <summary>
        /// Returns true if the file specified by fileName exists; otherwise returns false.
        /// </summary>
        /// <param name="fileName">Name of file to check</param>
        /// <returns>True if the file exists, otherwise false</returns>
        public static bool Exist(string fileName)
        {
            return QFileInterop.StaticExists(fileName) == 1;
        }

        /// <summary>
        /// Removes the file specified by fileName(). Returns true if successful;
        /// otherwise returns false.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Remove()
        {
            return QFileInterop.Remove(Container) == 1;
        }

        /// <summary>
        /// Removes the file specified by the fileName given. Returns true if successful;
        /// otherwise returns false.
        /// </summary>
        /// <param name="fileName">Name of file to remove</param>
        /// <returns>True if successful, otherwise false</returns>
        public static bool Remove(string fileName)
        {
            return QFileInterop.StaticRemove(fileName) == 1;
        }

        /// <summary>
        /// Renames the file currently specified by fileName() to newName. Returns
        /// true if successful; otherwise returns false.
        /// </summary>
        /// <param name="newName">New file name</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool Rename(string newName)
        {
            return QFileInterop.Rename(Container, newName) == 1;
        }

        /// <summary>
        /// Renames the file fileName to newName. Returns true if successful; otherwise
        /// returns false.
        /// </summary>
        /// <param name="fileName">Old file name</param>
        /// <param name="newName">New file name</param>
        /// <returns>True if successful, otherwise false</returns>
        public static bool Rename(string fileName, string newName)
        {
            return QFileInterop.StaticRename(fileName, newName) == 1;
        }

        /// <summary>
        /// Creates a link named linkName that points to the file currently specified by
        /// fileName(). What a link is depends on the underlying filesystem (be it a
        /// shortcut on Windows or a symbolic link on Unix). Returns true if successful;
        /// otherwise returns false.
        /// </summary>
        /// <param name="newName">Name of link</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool Link(string newName)
        {
            return QFileInterop.Link(Container, newName) == 1;
        }

        /// <summary>
        /// Creates a link named linkName that points to the file fileName. Returns true
        /// if successful; otherwise returns false.
        /// </summary>
        /// <param name="fileName">File to link to</param>
        /// <param name="newName">Name of link</param>
        /// <returns>True if successful, otherwise false</returns>
        public static bool Link(string fileName, string newName)
        {
            return QFileInterop.StaticLink(fileName, newName) == 1;
        }

        /// <summary>
        /// Returns a target file of a symbolic link. Returns an empty string if this QFile
        /// is not a symbolic link or error occur. You can use error() to query the error
        /// status.
        /// </summary>
        /// <returns>String name of link, empty string on error</returns>
        public string SymLinkTarget()
        {
            // Returns an empty string when the file is not a link, whereas the static overload
            // returns the given path in that case. Callers must not treat the two results the same
            // way.
            return Utilities.ContainerToString(QFileInterop.SymLinkTarget(Container));
        }

        /// <summary>
        /// Returns a target file of a symbolic link. Returns just given path if it is
        /// not a symbolic link or error occur. You can use error() to query the error
        /// status.
        /// </summary>
        /// <param name="fileName">File to get target</param>
        /// <returns>String name of target, given name on error</returns>
        public static string SymLinkTarget(string fileName)
        {
            return Utilities.ContainerToString(QFileInterop.StaticSymLinkTarget(fileName));
        }
    }
}
