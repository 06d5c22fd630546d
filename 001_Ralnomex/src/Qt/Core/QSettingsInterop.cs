/*
 * Declares the RalnomexNative bindings for a native settings store, reached through an IntPtr
 * handle from one of three constructor exports and passed first to each later call. Strings go in
 * as UTF-16 via LPWStr, while text, key lists and stored values come back as IntPtr handles that
 * the caller has to turn into managed data. Formats, scopes and status codes cross as plain ints,
 * and flags as bytes. In Qt, a group or array prefix stays in effect until its matching end call,
 * so begin and end calls have to be paired in order.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    internal struct QSettingsInterop {
        /// <summary>
        /// Passing IntPtr.Zero as parent hands native code a null parent pointer.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);
        /// <summary>
        /// format has to use the native side's integer numbering for settings formats; nothing on
        /// the C# side checks its range.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_constructorFileName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorFileName([MarshalAs(UnmanagedType.LPWStr)] string fileName, int format, IntPtr parent);
        /// <summary>
        /// Arguments reach native code by position in format, scope, organization, application,
        /// parent order; a null string is passed as a null pointer under LPWStr marshalling.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_constructorCombine")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ConstructorCombine(int format, int scope, [MarshalAs(UnmanagedType.LPWStr)] string organization, [MarshalAs(UnmanagedType.LPWStr)] string application, IntPtr parent);
        /// <summary>
        /// Key lists come back as an IntPtr rather than string[] because the marshaller cannot
        /// build a managed array from a returned native list of unknown length, so conversion is
        /// left to the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_allKeys")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr AllKeys(IntPtr container);
        /// <summary>
        /// Returned as IntPtr rather than string so the marshaller neither converts the native text
        /// nor tries to free it with CoTaskMemFree, as it would for a string return.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_applicationName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ApplicationName(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_beginGroup")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void BeginGroup(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string prefix);
        /// <summary>
        /// The int result is the array size found under prefix; in Qt, elements are then chosen
        /// with SetArrayIndex and the block is closed with EndArray.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_beginReadArray")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int BeginReadArray(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string prefix);
        /// <summary>
        /// size is forwarded unchecked, and a caller writing an array closes it with EndArray.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_beginWriteArray")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void BeginWriteArray(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string prefix, int size);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_childGroups")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ChildGroups(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_childKeys")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ChildKeys(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_clear")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Clear(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_contains")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Contains(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string key);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_endArray")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void EndArray(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_endGroup")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void EndGroup(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_fallbacksEnabled")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte FallbacksEnabled(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_fileName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr FileName(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_format")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Format(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_group")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Group(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_isWritable")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsWritable(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_organizationName")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr OrganizationName(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_remove")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Remove(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string key);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_scope")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Scope(IntPtr container);
        /// <summary>
        /// index selects an element within the array opened by BeginReadArray or BeginWriteArray.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_setArrayIndex")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetArrayIndex(IntPtr container, int index);
        /// <summary>
        /// enable is a byte, so callers convert their bool themselves; no bool marshalling happens
        /// here.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_setFallbacksEnabled")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetFallbacksEnabled(IntPtr container, byte enable);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_status")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int Status(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_sync")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Sync(IntPtr container);
        /// <summary>
        /// The value goes in as a handle to a native value object, not as managed data, and the key
        /// pointer is only valid for the duration of the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_setValue")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetValue(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr valueContainer);
        /// <summary>
        /// defaultValue is a handle to a native value, and the result comes back as another handle;
        /// in Qt this is the stored entry, or the default when the key is absent.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qsettings_value")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Value(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr defaultValue);
    }
}
