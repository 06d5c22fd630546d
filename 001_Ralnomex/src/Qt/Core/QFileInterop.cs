/*
 * Declares the native entry points for file objects in the RalnomexNative library. The constructor
 * returns a handle, and most operations come in two forms. One form acts on an existing handle
 * passed as container. The Static form takes a file name directly, so it needs no object. Strings
 * go out as UTF-16 pointers, and results come back either as a raw Byte or as an IntPtr that the
 * marshaller leaves unconverted.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// P/Invoke entry points for file objects in the RalnomexNative bridge. Every method is static
    /// and holds no state; the IntPtr values are native handles owned elsewhere.
    /// </summary>
    internal struct QFileInterop
    {
        #region Constructor

        /// <summary>
        /// Creates the native file object for name under an optional parent. The returned IntPtr is
        /// the container argument that every instance-form call below expects.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_constructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Constructor(
            [MarshalAs(UnmanagedType.LPWStr)] string name,
            IntPtr parent);


        #endregion // Constructor


        #region Methods

        /// <summary>
        /// Returns a pointer rather than a string. The marshaller does no conversion, so the caller
        /// reads the text out of native memory itself.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_fileName")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr FileName(
            IntPtr container);

        /// <summary>
        /// The name is marshaled into a temporary UTF-16 buffer that lasts only for the call. The
        /// native side has to copy it if it keeps the name.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_setFileName")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SetFileName(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// Instance form of copy: the source is the file bound to the handle. The Byte result is
        /// handed back as-is, with no bool conversion.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_copy")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Copy(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        /// <summary>
        /// Path form of the same copy. Both the source and the destination are plain strings, so no
        /// handle has to be built first.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticCopy")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte StaticCopy(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        /// <summary>
        /// Asks about the file bound to the handle. The answer comes back as a raw Byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_exists")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Exists(
            IntPtr container);

        /// <summary>
        /// Same query as Exists, but by path.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticExists")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte StaticExists(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName);

        /// <summary>
        /// Acts on the file bound to the handle. Use StaticRemove when only a path is at hand.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_remove")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Remove(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticRemove")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte StaticRemove(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName);

        /// <summary>
        /// Instance and path forms of rename follow the same split as Copy and StaticCopy.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_rename")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Rename(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticRename")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte StaticRename(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        /// <summary>
        /// Link and StaticLink repeat the handle-versus-path pattern with a newName target.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_link")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Link(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticLink")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte StaticLink(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName,
            [MarshalAs(UnmanagedType.LPWStr)] string newName);

        /// <summary>
        /// Returns a pointer, like FileName, so the caller reads the target text from native
        /// memory.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_symLinkTarget")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SymLinkTarget(
            IntPtr container);

        /// <summary>
        /// Path form of SymLinkTarget. It also returns an unconverted pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qfile_staticSymLinkTarget")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr StaticSymLinkTarget(
            [MarshalAs(UnmanagedType.LPWStr)] string fileName);

        #endregion // Methods
    } // QFileInterop
} // Ralnomex.Qt.Core
