/*
 * Binds the native calls for a visual item handle. SetCallbacks installs one table of three
 * function pointers for all items, Constructor returns a new item handle for a given parent, and
 * every other call takes an item handle and reads or writes one property or performs one action.
 * Scalars cross as 32-bit floats and flags as single bytes, while enums and flag sets cross as
 * ints. Points, rectangles, windows and child lists travel as native handles rather than managed
 * values. Most properties have a getter and a setter entry point, alongside a few reset and focus
 * helpers.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;

namespace Ralnomex.Qt.Quick
{
    /// <summary>
    /// Sequential layout is the default for this struct, so the three slots must keep the order of
    /// the native callbacks struct: SetRef, HeightChanged, WidthChanged. If they were reordered,
    /// native code would call the wrong function.
    /// </summary>
    internal struct QQuickItemCallbacks
    {
        /// <summary>
        /// Holds a function pointer. If it comes from a managed delegate, that delegate must stay
        /// reachable while native code can call it, because the garbage collector does not trace an
        /// IntPtr.
        /// </summary>
        public IntPtr SetRef;
        /// <summary>
        /// HeightChanged and WidthChanged are separate slots, so height changes and width changes
        /// each use their own pointer.
        /// </summary>
        public IntPtr HeightChanged;
        public IntPtr WidthChanged;
    }

    internal struct QQuickItemInterop
    {
        /// <summary>
        /// The parent is a native handle. The returned item handle is what every other call here
        /// takes as item or container.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parent);

        /// <summary>
        /// Takes no item handle, so one table serves every item. Passing by ref hands native code a
        /// pointer to the caller's struct for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setCallbacks")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetCallbacks(ref QQuickItemCallbacks callbacks);

        /// <summary>
        /// Position, scale, rotation and z cross as 32-bit floats. A double narrowed for these
        /// calls keeps only about seven significant digits, so 16777217.0 arrives as 16777216.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_x")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float X(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setX")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetX(IntPtr item, float x);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_y")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Y(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setY")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetY(IntPtr item, float y);

        /// <summary>
        /// Scale and rotation use the same float getter and setter pairing as X and Y. No range is
        /// checked on the managed side, so a negative scale or a rotation above 360 passes through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_scale")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Scale(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setScale")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetScale(IntPtr item, float scale);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_rotation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Rotation(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setRotation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetRotation(IntPtr item, float rotation);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_z")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Z(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setZ")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetZ(IntPtr item, float z);

        /// <summary>
        /// ImplicitWidth and ImplicitHeight are separate entry points from Width and Height, so
        /// setting one pair from this side does not write the other.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_implicitWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float ImplicitWidth(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setImplicitWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetImplicitWidth(IntPtr item, float implicitWidth);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_implicitHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float ImplicitHeight(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setImplicitHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetImplicitHeight(IntPtr item, float implicitHeight);

        /// <summary>
        /// Width and Height pair with the ResetWidth and ResetHeight entry points declared further
        /// down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_width")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Width(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetWidth(IntPtr item, float width);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_height")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Height(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetHeight(IntPtr item, float height);

        /// <summary>
        /// Boolean properties cross as one byte each. A bool parameter or return would use
        /// four-byte BOOL marshalling by default and would not match a one-byte native value. The
        /// same holds for every getter and setter below that takes a byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_antialiasing")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Antialiasing(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setAntialiasing")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAntialiasing(IntPtr item, byte antialiasing);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_clip")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Clip(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setClip")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetClip(IntPtr item, byte clip);

        /// <summary>
        /// Opacity is a float with no range check here, so values outside 0 to 1 reach native code
        /// as given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_opacity")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern float Opacity(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setOpacity")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetOpacity(IntPtr item, float opacity);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_isEnabled")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsEnabled(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setEnabled")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetEnabled(IntPtr item, byte enabled);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_isVisible")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte IsVisible(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setVisible")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetVisible(IntPtr item, byte visible);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_smooth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Smooth(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setSmooth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetSmooth(IntPtr item, byte smooth);

        /// <summary>
        /// This group names its handle container instead of item, but it is the same item handle.
        /// ParentItem returns another item handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_parentItem")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ParentItem(IntPtr container);

        /// <summary>
        /// parentContainer is the handle of the new parent item.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setParentItem")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetParentItem(IntPtr container, IntPtr parentContainer);

        /// <summary>
        /// Update and Polish take only the handle and return nothing, so no result or error reaches
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_update")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Update(IntPtr container);

        /// <summary>
        /// The input-handling flags for hover, child mouse filtering, and keeping the mouse or
        /// touch grab follow the same one-byte getter and setter pattern.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_acceptHoverEvents")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte AcceptHoverEvents(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setAcceptHoverEvents")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetAcceptHoverEvents(IntPtr item, byte enabled);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_filtersChildMouseEvents")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte FiltersChildMouseEvents(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setFiltersChildMouseEvents")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetFiltersChildMouseEvents(IntPtr item, byte filter);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_keepMouseGrab")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte KeepMouseGrab(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setKeepMouseGrab")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetKeepMouseGrab(IntPtr item, byte keep);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_keepTouchGrab")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte KeepTouchGrab(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_setKeepTouchGrab")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetKeepTouchGrab(IntPtr item, byte keep);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_polish")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void Polish(IntPtr item);

        /// <summary>
        /// ResetAntialiasing, ResetHeight and ResetWidth take no value, so the value they restore
        /// is chosen natively rather than passed from here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_resetAntialiasing")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ResetAntialiasing(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_resetHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ResetHeight(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_resetWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ResetWidth(IntPtr item);

        /// <summary>
        /// Two entry points cover focus: ForceActiveFocus takes no reason, and
        /// ForceActiveFocusReason passes the reason as its int value, so an enum argument is cast
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_forceActiveFocus")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ForceActiveFocus(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_forceActiveFocusReason")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ForceActiveFocusReason(IntPtr item, int reason);

        /// <summary>
        /// GrabMouse and UngrabMouse are separate calls with no return value, and matching each
        /// grab with an ungrab is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_grabMouse")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void GrabMouse(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_ungrabMouse")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void UngrabMouse(IntPtr item);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_unsetCursor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void UnsetCursor(IntPtr item);

        /// <summary>
        /// Window returns a native window handle. ChildItems returns a handle to a native list of
        /// children rather than a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_window")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Window(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_childItems")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ChildItems(IntPtr container);

        /// <summary>
        /// ChildAt takes the point as two floats directly, unlike Contains and the mapping calls
        /// below, which take a handle to a native point.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_childAt")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ChildAt(IntPtr container, float x, float y);

        /// <summary>
        /// pointContainer is a handle to a native point object, which must exist before the call.
        /// The containment answer comes back as one byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_contains")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte Contains(IntPtr container, IntPtr pointContainer);

        /// <summary>
        /// Maps a point from this item to the item behind itemContainer. The result comes back as a
        /// native handle rather than a managed struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_mapToItem")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MapToItem(IntPtr container, IntPtr itemContainer, IntPtr pointContainer);

        /// <summary>
        /// Takes the same argument order as MapToItem but maps in the reverse direction: the point
        /// is read in the coordinates of itemContainer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_mapFromItem")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MapFromItem(IntPtr container, IntPtr itemContainer, IntPtr pointContainer);

        /// <summary>
        /// Item flags arrive as one int that holds the combined flag bits, so individual flags are
        /// tested with a bitwise AND.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int Flags(IntPtr container);

        /// <summary>
        /// The children's bounding rectangle comes back as a native handle, like the mapped points.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_childrenRect")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ChildrenRect(IntPtr container);

        /// <summary>
        /// Scene mapping takes only this item and a point handle and needs no second item handle.
        /// MapFromScene mirrors it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_mapToScene")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MapToScene(IntPtr container, IntPtr pointContainer);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qquickitem_mapFromScene")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr MapFromScene(IntPtr container, IntPtr pointContainer);
    }
}
