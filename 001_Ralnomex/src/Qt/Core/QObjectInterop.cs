/*
 * Declares the native calls behind managed QObject wrappers. They cover creation and destruction,
 * linking a managed reference, dynamic property get and set, method invocation, signal attachment,
 * and a set of object queries. All calls take the object's native handle. The property, invoke and
 * signal calls return an IntPtr and report a separate Byte status through a ref parameter. Strings
 * mostly go out as UTF-16. Two parameters use the single-byte form: Inherits here and
 * SetDefaultName in QLocaleInterop.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Core;

using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Core
{
    internal struct QObjectInterop
    {
        #region Constructor

        /// <summary>
        /// Returns the handle that every container or qObject argument below expects. The parent is
        /// passed as a handle, not as a managed object.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_constructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Constructor(
            IntPtr parent);


        #endregion // Constructor


        #region Methods

        /// <summary>
        /// Counterpart of Constructor. The handle should not be passed to the other calls
        /// afterwards.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_destructor")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void Destructor(
            IntPtr qObject);

        /// <summary>
        /// Stores a managed-side reference pointer on the native object. Both values cross as raw
        /// IntPtr, so the marshaller does nothing to keep the managed target alive.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_setNetReference")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SetNetReference(
            IntPtr qObject,
            IntPtr netReference);

        /// <summary>
        /// Two outputs: the IntPtr return and the ref Byte status. Because the status is passed by
        /// ref, C# requires the caller to assign it before the call.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_getProperty")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr GetProperty(
            IntPtr qObject,
            [MarshalAs(UnmanagedType.LPWStr)] string propertyName,
            ref Byte result);

        /// <summary>
        /// The new value travels as an already-built native variant pointer. Success comes back
        /// through the ref Byte, as in GetProperty.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_setProperty")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SetProperty(
            IntPtr qObject,
            [MarshalAs(UnmanagedType.LPWStr)] string propertyName,
            IntPtr netVariant,
            ref Byte result);

        /// <summary>
        /// The arguments are passed as one native pointer, parameters, that the caller prepares
        /// first. The status comes back through the ref Byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_invokeMethod")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr InvokeMethod(
            IntPtr qObject,
            [MarshalAs(UnmanagedType.LPWStr)] string methodName,
            IntPtr parameters,
            ref Byte result);

        /// <summary>
        /// The callback is passed as a raw IntPtr, not as a delegate type. The marshaller therefore
        /// neither converts it nor manages its lifetime.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_attachSignal")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr AttachSignal(
            IntPtr qObject,
            [MarshalAs(UnmanagedType.LPWStr)] string signalName,
            IntPtr del,
            ref Byte result);

        /// <summary>
        /// Same signature as AttachSignal, but it goes to a separate native entry point.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_attachNotifySignal")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr AttachNotifySignal(
            IntPtr qObject,
            [MarshalAs(UnmanagedType.LPWStr)] string signalName,
            IntPtr del,
            ref Byte result);

        /// <summary>
        /// Unlike the other builder-style calls here, this one has no ref Byte status. Only the
        /// returned pointer reports the result.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_buildQObject")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr BuildQObject([MarshalAs(UnmanagedType.LPWStr)] string className,
            IntPtr constructorParameters);

        /// <summary>
        /// ClassName, Id, Source, DeclarationSource, ObjectName and ObjectId all take only the
        /// handle. Each returns an unconverted pointer for the caller to read.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_className")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr ClassName(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_id")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Id(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_source")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Source(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_declarationSource")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr DeclarationSource(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_objectName")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr ObjectName(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_objectId")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr ObjectId(
            IntPtr container);

        /// <summary>
        /// Takes the name in UTF-16 and returns nothing. The caller can read the name back only
        /// through ObjectName.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_setObjectName")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetObjectName(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPWStr)] string objectName);

        /// <summary>
        /// The block flag goes in as a Byte and the result comes back as a Byte. The marshaller
        /// performs no bool conversion in either direction.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_blockSignals")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte BlockSignals(
            IntPtr container,
            Byte block);

        /// <summary>
        /// DumpObjectInfo and DumpObjectTree return nothing. Any output stays on the native side.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_dumpObjectInfo")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void DumpObjectInfo(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_dumpObjectTree")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void DumpObjectTree(
            IntPtr container);

        /// <summary>
        /// className is marshaled as a single-byte LPStr string, unlike the UTF-16 strings used
        /// elsewhere in this struct.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_inherits")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte Inherits(
            IntPtr container,
            [MarshalAs(UnmanagedType.LPStr)] string className);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_isWidgetType")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte IsWidgetType(
            IntPtr container);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_isWindowType")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte IsWindowType(
            IntPtr container);

        /// <summary>
        /// The timer id is a plain Int32. The outcome is a raw Byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_killTimer")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte KillTimer(
            IntPtr container,
            Int32 id);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_parent")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Parent(
            IntPtr container);

        /// <summary>
        /// Both the object and its new parent are passed as handles.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_setParent")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void SetParent(
            IntPtr container,
            IntPtr parentContainer);

        /// <summary>
        /// InstallEventFilter and RemoveEventFilter take the same pair of handles: the target
        /// object first, then the filter object.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_installEventFilter")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void InstallEventFilter(
            IntPtr container,
            IntPtr objContainer);

        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_removeEventFilter")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern void RemoveEventFilter(
            IntPtr container,
            IntPtr objContainer);

        /// <summary>
        /// The whole child set comes back as a single pointer, which the caller unpacks.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_children")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr Children(
            IntPtr container);

        /// <summary>
        /// Returns the object's meta-object as a pointer. QMetaObjectInterop's calls take a
        /// container argument of the same IntPtr type.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_metaObject")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr MetaObject (
            IntPtr container);

        /// <summary>
        /// Reports on the handle as a raw Byte.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint="ralnomex_qobject_isValid")]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Byte IsValid(
            IntPtr container);


        #endregion // Methods
    } // QObjectInterop
} // Ralnomex.Qt.Core
