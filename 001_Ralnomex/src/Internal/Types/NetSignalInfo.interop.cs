using System;
using System.Runtime.InteropServices;
using System.Security;
using Qml = Ralnomex.Internal.Qml;

namespace Ralnomex.Internal.Types {
    /// <summary>
    /// Functions for signal that are not <see langword="static"/>.
    /// </summary>
    internal struct NetSignalInfoInterop {
        /// <summary>
        /// Creates a signal info that must be released with Destructor. The parent type is a type
        /// info pointer such as one from NetTypeManagerInterop.GetTypeInfo, and GetParentType hands
        /// it back. The name is marshalled as a UTF-16 string. useDelegates is a byte standing for
        /// a bool, 1 or 0, and GetUseDelegates reads it back. Add parameters with AddParameter
        /// before the signal is fired, since ActivateSignal expects exactly one variant per
        /// parameter and GetParameter reads them by index below GetParameterCount.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_constructor"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parentType, [MarshalAs(UnmanagedType.LPWStr)] string name, byte useDelegates);

        /// <summary>
        /// Destroys the instance from <see cref="Constructor(IntPtr, string, byte)"/>.
        /// </summary>
        /// <param name="signal">Instance from <see cref="Constructor(IntPtr, string, byte)"/>.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_destructor"), SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr signal);

        /// <summary>
        /// Provides the type of the net instance that the signal belongs to.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        /// <returns><see cref="IntPtr"/> of a type from <see cref="NetTypeManagerInterop.GetTypeInfo(string)"/>.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_getParentType"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetParentType(IntPtr signal);

        /// <summary>
        /// Provides the name of the signal.
        /// </summary>
        /// <param name="signal">The signal info.</param>
        /// <returns>Signal name that you are in control off.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_getName"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetName(IntPtr signal);
        
        /// <summary>
        /// Sets the name of the property of this signal.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        /// <param name="propertyName">The name of the property.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_setPropertyName"), SuppressUnmanagedCodeSecurity]
        internal static extern void SetPropertyName(IntPtr signal, [MarshalAs(UnmanagedType.LPWStr)] string propertyName);
        
        /// <summary>
        /// Provides the name of the property of this signal.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_getPropertyName"), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetPropertyName(IntPtr signal);

        /// <summary>
        /// Adds a parameter to this signal info.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        /// <param name="type">Type of the argument.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_addParameter"), SuppressUnmanagedCodeSecurity]
        internal static extern void AddParameter(IntPtr signal, Qml.NetVariantType type);

        /// <summary>
        /// Provides the number of parameters of this signal info.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_getParameterCount"), SuppressUnmanagedCodeSecurity]
        internal static extern int GetParameterCount(IntPtr signal);

        /// <summary>
        /// Provides the type of the parameter at the given index.
        /// </summary>
        /// <param name="signal">A signal info.</param>
        /// <param name="index">Index of the parameter.</param>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_getParameter"), SuppressUnmanagedCodeSecurity]
        internal static extern Qml.NetVariantType GetParameter(IntPtr signal, int index);

        /// <summary>
        /// Retrieves whether the signal uses delegates.
        /// </summary>
        /// <param name="signal">The signal info.</param>
        /// <returns>1 if <paramref name="signal"/> uses delegates and 0 if it doesn't.</returns>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_signal_info_useDelegates"), SuppressUnmanagedCodeSecurity]
        internal static extern byte GetUseDelegates(IntPtr signal);
    }
}
