using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    /// <summary>
    /// Provides an iterator for directory entry lists.
    /// </summary>
    internal struct QDirIteratorInterop {
        /// <summary>
        /// Creates a directory iterator that will iterate through all entries in the directory specified by path,
        /// using the flags specified.
        /// </summary>
        /// <param name="path">Path to the directory.</param>
        /// <param name="flags">Iteration flags.</param>
        /// <returns>Address of C++ instance.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_constructor"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor([MarshalAs(UnmanagedType.LPWStr)] string path, int flags);

        /// <summary>
        /// Destroys the directory iterator.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_destructor"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);

        /// <summary>
        /// Returns <see langword="true"/> if there is at least one more entry in the directory; otherwise returns <see langword="false"/>.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        /// <returns><see cref="byte"/> as <see langword="bool"/>.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_hasNext"), SuppressUnmanagedCodeSecurity]
        internal static extern byte HasNext(IntPtr container);

        /// <summary>
        /// Advances the directory iterator by one entry.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        /// <returns>File path that you are in control off.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_next"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Next(IntPtr container);

        /// <summary>
        /// Provides only the name of the file of the current entry,
        /// excluding the rest of its path.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        /// <returns>Name of file that you are in control off.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_fileName"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FileName(IntPtr container);

        /// <summary>
        /// Returns the full file path for the current directory entry.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        /// <returns>File path that you are in control off.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_filePath"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FilePath(IntPtr container);

        /// <summary>
        /// Returns the path of the directory that's being iterated over.
        /// </summary>
        /// <param name="container">Instance from <see cref="Constructor(string, int)"/>.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qdiriterator_path"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Path(IntPtr container);
    }
}
