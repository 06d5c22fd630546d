using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types {
    /// <summary>
    /// Functions for declaring net instance references.
    /// </summary>
    internal struct NetReferenceInterop {
        /// <summary>
        /// Initializes a new reference to a net instance.
        /// </summary>
        /// <param name="objectId">Object id of the net instance. Use <see cref="GetObjectId(IntPtr)"/> to retrieve object id from instance.</param>
        /// <param name="type">Type of the net instance.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_constructor"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(ulong objectId, IntPtr type);

        /// <summary>
        /// Destroys the reference to the net instance.
        /// </summary>
        /// <param name="instance">Instance from <see cref="Constructor(ulong, IntPtr)"/>.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_destructor"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr instance);

        /// <summary>
        /// Clones a reference that was made by <see cref="Constructor(ulong, IntPtr)"/>.
        /// </summary>
        /// <param name="instance">Instance from <see cref="Constructor(ulong, IntPtr)"/>.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_clone"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Clone(IntPtr instance);

        /// <summary>
        /// Provides the object id of the net instance.
        /// </summary>
        /// <param name="instance">A net instance.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_getObjectId"), SuppressUnmanagedCodeSecurity]
        internal static extern ulong GetObjectId(IntPtr instance);

        /// <summary>
        /// Activates a signal defined by a net signal info with arguments written to variants.
        /// </summary>
        /// <param name="instance">Net instance which signal to activate.</param>
        /// <param name="signalName">Name of the signal.</param>
        /// <param name="variants">List of variants with size = to signal info parameters.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_activateSignal"), SuppressUnmanagedCodeSecurity]
        internal static extern byte ActivateSignal(IntPtr instance, [MarshalAs(UnmanagedType.LPWStr)] string signalName, IntPtr variants);

        /// <summary>
        /// Determines if the instance is alive.
        /// </summary>
        /// <param name="instance">A net instance.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_instance_isLiveInstances"), SuppressUnmanagedCodeSecurity]
        internal static extern byte IsLiveInstances(IntPtr instance);
    }
}
