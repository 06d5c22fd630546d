using QtCore = Ralnomex.Qt.Core;
using QtQml = Ralnomex.Qt.Qml;
using DLLImport = System.Runtime.InteropServices.DllImportAttribute;
using CharSet = System.Runtime.InteropServices.CharSet;
using System.Runtime.InteropServices;

namespace Ralnomex
{
    /// <summary>
    /// Wraps a native application object; instance members pass this.Handle to the interop layer,
    /// while the directory and path helpers below do not use it.
    /// </summary>
    public class AuroraApplication : QtCore.QCoreApplication
    {
        /// <summary>
        /// Forwards null arguments and zero flags to the main constructor.
        /// </summary>
        public AuroraApplication()
            : this(null, 0)
        {
        }

        public AuroraApplication(string[] args, int flags = 0)
            : base(3, args, flags)
        {
        }

        /// <summary>
        /// Wraps an application object that already exists on the native side instead of creating a
        /// new one.
        /// </summary>
        internal AuroraApplication(System.IntPtr existingApp)
            : base(existingApp)
        {
        }

        /// <summary>
        /// Load a qml, defaults to main.qml
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public virtual bool Load(string path = null)

        {
            // Only null falls back to main.qml; an empty string is passed through unchanged.
            if (path == null)
            {
                path = this.PathToMainQml();
            }
            return QtCore.QCoreApplicationInterop.Load(this.Handle, path);
        }

        /// <summary>
        /// Will raise the main application window and bring it into focus, will return false if that operation is not possible
        /// </summary>
        /// <returns></returns>
        public bool Raise()
        {
            return QtCore.QCoreApplicationInterop.Raise(this.Handle);
        }

        /// <summary>
        /// Returns the underlying live QQmlEngine if available
        /// </summary>
        public QtQml.QQmlEngine Engine
        {
            get
            {
                // The pointer is fetched again on every read, so the result follows the current
                // native state.
                var enginePtr = QtCore.QCoreApplicationInterop.GetEngineContainer(this.Handle);
                if (enginePtr != System.IntPtr.Zero)
                {
                    // A new wrapper is built on each read, so two reads give distinct objects over
                    // the same engine.
                    return new QtQml.QQmlEngine(enginePtr, false);
                }
                // A zero pointer means no engine exists, and that is reported as null rather than
                // as an exception.
                return null;
            }
        }

        /// <summary>
        /// Returns the current cache directory
        /// </summary>
        /// <param name="shared">Should it be for all applications made by this organization?</param>
        /// <returns></returns>
        public string CacheDir(bool shared)
        {
            // This call takes no handle, so the result does not depend on which instance is used.
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.CacheDir(shared));
        }

        /// <summary>
        /// Returns the current files directory
        /// </summary>
        /// <param name="shared">Should it be available to all applications made by this organization?</param>
        /// <returns></returns>
        public string FilesDir(bool shared)
        {
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.FilesDir(shared));
        }

        /// <summary>
        /// The location where you can write and read files specific to your organization
        /// </summary>
        /// <returns></returns>
        public string OrganizationCacheDir(bool shared)
        {
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.OrganizationCacheDir(shared));
        }

        /// <summary>
        /// The location where you can write and read files specific to your organization
        /// </summary>
        /// <returns></returns>
        public string OrganizationFilesDir(bool shared)
        {
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.OrganizationFilesDir(shared));
        }

        /// <summary>
        /// Gets the path to a file in the FilesDir, or the directory on startup
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string OrganizationPathTo(string filename)
        {
            // The filename is handed to the native side as given, with no checks here.
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.OrganizationPathTo(filename));
        }

        /// <summary>
        /// Gets the path to a file in the FilesDir, or the directory on startup
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string PathTo(string filename)
        {
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.PathTo(filename));
        }

        /// <summary>
        /// Returns the absolute path to main.qml
        /// </summary>
        /// <returns></returns>
        public string PathToMainQml()
        {
            return Internal.Utilities.ContainerToString(AuroraApplicationInterop.PathToMainQml());
        }
    }
}
