/*
 * Exposes a native Quick item through properties and methods that forward to interop with the
 * item's container. Items built by managed code get a container at once. Items created from the
 * native side are first built without one, and their container is attached later through the
 * SetRef callback, which then runs OnInit. A static callback table, created once, routes SetRef
 * and size-change calls from native code by object id, through the reference tracker, to the
 * matching managed item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Quick {
    public class QQuickItem : QObject {
        /// <summary>
        /// Bits combine: for example, ItemIsFocusScope together with ItemHasContents reads back as
        /// 0x0C.
        /// </summary>
        [Flags]
        public enum FlagsEnum {
            ItemClipsChildrenToShape = 0x01,
            ItemAcceptsInputMethod = 0x02,
            ItemIsFocusScope = 0x04,
            ItemHasContents = 0x08,
            ItemAcceptsDrops = 0x10,
        }

        public enum ItemChange {
            ItemChildAddedChange,
            ItemChildRemovedChange,
            ItemSceneChange,
            ItemVisibleHasChanged,
            ItemParentHasChanged,
            ItemOpacityHasChanged,
            ItemActiveFocusHasChanged,
            ItemRotationHasChanged,
            /// <summary>
            /// The implicit members run from 0 through 7; the last three values are explicit and
            /// declared out of numeric order, so 9 appears before 8.
            /// </summary>
            ItemDevicePixelRatioHasChanged = 9,
            ItemAntialiasingHasChanged = 8,
            ItemEnabledHasChanged = 10
        }

        public enum TransformOrigin {
            TopLeft,
            Top,
            TopRight,
            Left,
            Center,
            Right,
            BottomLeft,
            Bottom,
            BottomRight
        }

        /// <summary>
        /// Created once, and only by the internal parameterless constructor; its construction
        /// registers the native callbacks.
        /// </summary>
        private static QQuickItemCallbacksImpl _callbacks;

        /// <summary>
        /// Creates an owned native item, passing a zero handle when there is no parent.
        /// </summary>
        public QQuickItem (QQuickItem parent = null) : base (QQuickItemInterop.Constructor (parent != null ? parent.Container : IntPtr.Zero), true) {
        }

        protected internal QQuickItem(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer) {
        }

        /// <summary>
        /// Starts with no container and no ownership. The container is assigned later by SetRef, so
        /// members that touch Container should not be used before that callback runs.
        /// </summary>
        internal QQuickItem () : this (IntPtr.Zero, false) {
            if (_callbacks == null) {
                _callbacks = new QQuickItemCallbacksImpl ();
            }
        }

        /// <summary>
        /// Each property maps to an interop getter and setter pair through the inherited Get and
        /// Set helpers.
        /// </summary>
        public float X { get { return Get (QQuickItemInterop.X); } set { Set (QQuickItemInterop.SetX, value); } }

        public float Y { get { return Get (QQuickItemInterop.Y); } set { Set (QQuickItemInterop.SetY, value); } }

        public float Z { get { return Get (QQuickItemInterop.Z); } set { Set (QQuickItemInterop.SetZ, value); } }

        public float Scale { get { return Get (QQuickItemInterop.Scale); } set { Set (QQuickItemInterop.SetScale, value); } }

        public float Rotation { get { return Get (QQuickItemInterop.Rotation); } set { Set (QQuickItemInterop.SetRotation, value); } }

        public float ImplicitWidth { get { return Get (QQuickItemInterop.ImplicitWidth); } set { Set (QQuickItemInterop.SetImplicitWidth, value); } }

        public float ImplicitHeight { get { return Get (QQuickItemInterop.ImplicitHeight); } set { Set (QQuickItemInterop.SetImplicitHeight, value); } }

        public float Width { get { return Get (QQuickItemInterop.Width); } set { Set (QQuickItemInterop.SetWidth, value); } }

        public float Height { get { return Get (QQuickItemInterop.Height); } set { Set (QQuickItemInterop.SetHeight, value); } }

        /// <summary>
        /// Booleans cross as a byte of 1 or 0; on reading, any value other than 1 is false.
        /// </summary>
        public bool Antialiasing { get { return Get (QQuickItemInterop.Antialiasing) == 1; } set { Set (QQuickItemInterop.SetAntialiasing, (value == true ? (byte)1 : (byte)0)); } }

        public bool Clip { get { return Get (QQuickItemInterop.Clip) == 1; } set { Set (QQuickItemInterop.SetClip, (value == true ? (byte)1 : (byte)0)); } }

        public float Opacity { get { return Get (QQuickItemInterop.Opacity); } set { Set (QQuickItemInterop.SetOpacity, value); } }

        public bool Enabled { get { return Get (QQuickItemInterop.IsEnabled) == 1; } set { Set (QQuickItemInterop.SetEnabled, (value == true ? (byte)1 : (byte)0)); } }

        public bool Visible { get { return Get (QQuickItemInterop.IsVisible) == 1; } set { Set (QQuickItemInterop.SetVisible, (value == true ? (byte)1 : (byte)0)); } }

        public bool Smooth { get { return Get (QQuickItemInterop.Smooth) == 1; } set { Set (QQuickItemInterop.SetSmooth, (value == true ? (byte)1 : (byte)0)); } }

        public bool AcceptHoverEvents {
            get { return Get (QQuickItemInterop.AcceptHoverEvents) == 1; }
            set { Set (QQuickItemInterop.SetAcceptHoverEvents, (value == true ? (byte)1 : (byte)0)); }
        }

        public bool FiltersChildMouseEvents {
            get { return Get (QQuickItemInterop.FiltersChildMouseEvents) == 1; }
            set { Set (QQuickItemInterop.SetFiltersChildMouseEvents, (value == true ? (byte)1 : (byte)0)); }
        }

        public bool KeepMouseGrab {
            get { return Get (QQuickItemInterop.KeepMouseGrab) == 1; }
            set { Set (QQuickItemInterop.SetKeepMouseGrab, (value == true ? (byte)1 : (byte)0)); }
        }

        public bool KeepTouchGrab {
            get { return Get (QQuickItemInterop.KeepTouchGrab) == 1; }
            set { Set (QQuickItemInterop.SetKeepTouchGrab, (value == true ? (byte)1 : (byte)0)); }
        }

        public QQuickItem ParentItem {
            // Builds a new unowned wrapper on each read, or returns null for a zero handle. The
            // setter sends a zero handle for null.
            get { return CreateQQuickItem (Get (QQuickItemInterop.ParentItem)); }
            set { Set (QQuickItemInterop.SetParentItem, value != null ? value.Container : IntPtr.Zero); }
        }

        public void Update () {
            this.Invoke (QQuickItemInterop.Update);
        }

        public void Polish () {
            this.Invoke (QQuickItemInterop.Polish);
        }

        public void ResetAntialiasing () {
            this.Invoke (QQuickItemInterop.ResetAntialiasing);
        }

        public void ResetWidth () {
            Invoke (QQuickItemInterop.ResetWidth);
        }

        public void ResetHeight () {
            Invoke (QQuickItemInterop.ResetHeight);
        }

        public void ForceActiveFocus () {
            Invoke (QQuickItemInterop.ForceActiveFocus);
        }

        public void ForceActiveFocus (Qt.FocusReason reason) {
            // The focus reason crosses as its integer value.
            Invoke (QQuickItemInterop.ForceActiveFocusReason, (int)reason);
        }

        /// <summary>
        /// A zero handle gives null; otherwise the window wrapper is unowned and new on each read.
        /// </summary>
        public QQuickWindow Window {
            get {
                var r = QQuickItemInterop.Window (Container);
                if (r == IntPtr.Zero) {
                    return null;
                }
                return new QQuickWindow (r, false);
            }
        }

        public QQuickItem[] ChildItems () {
            var data = QQuickItemInterop.ChildItems (Container);
            using (var list = new NetVariantList (data)) {
                // Entries that are not QQuickItem are dropped, and the native list is disposed
                // after conversion.
                return list.ToObjects ().OfType<QQuickItem> ().ToArray ();
            }
        }

        public QQuickItem ChildAt (float x, float y) {
            // Returns null without calling interop when the item is not accessible; a found child
            // is wrapped unowned.
            if (!IsAccessible) {
                return null;
            }

            var data = QQuickItemInterop.ChildAt (Container, x, y);

            return CreateQQuickItem (data);
        }

        public bool Contains (QPointF point) {
            // An inaccessible item reports false without calling into native code.
            if (!IsAccessible) {
                return false;
            }

            var contains = QQuickItemInterop.Contains (Container, point.Container);

            return contains == 1;
        }

        public QPointF MapToItem (QQuickItem item, QPointF point) {
            // An inaccessible item returns a default point, which cannot be told apart from a real
            // mapping to that point. A null target item is passed as a zero handle.
            if (!IsAccessible) {
                return new QPointF ();
            }

            var mapped = QQuickItemInterop.MapToItem (Container, (item != null ? item.Container : IntPtr.Zero), point.Container);

            return new QPointF (mapped);
        }

        public QPointF MapFromItem (QQuickItem item, QPointF point) {
            if (!IsAccessible) {
                return new QPointF ();
            }

            var mapped = QQuickItemInterop.MapFromItem (Container, (item != null ? item.Container : IntPtr.Zero), point.Container);

            return new QPointF (mapped);
        }

        public FlagsEnum Flags {
            get { return (FlagsEnum)Get (QQuickItemInterop.Flags); }
        }

        public QRectF ChildrenRect {
            get {
                // Returns a default rectangle instead of calling interop when the item is not
                // accessible.
                if (!IsAccessible) {
                    return new QRectF ();
                }

                return new QRectF (QQuickItemInterop.ChildrenRect (Container));
            }
        }

        public QPointF MapToScene (QPointF point) {
            // Like the item-mapping methods, an inaccessible item yields a default point;
            // MapFromScene behaves the same way.
            if (!IsAccessible) {
                return new QPointF ();
            }

            var mapped = QQuickItemInterop.MapToScene (Container, point.Container);

            return new QPointF (mapped);
        }

        public QPointF MapFromScene (QPointF point) {
            if (!IsAccessible) {
                return new QPointF ();
            }

            var mapped = QQuickItemInterop.MapFromScene (Container, point.Container);

            return new QPointF (mapped);
        }

        /// <summary>
        /// Returns a plain QQuickItem wrapper, never a subclass, and by default does not own the
        /// handle; a zero handle gives null.
        /// </summary>
        internal static QQuickItem CreateQQuickItem (IntPtr container, bool ownsContainer = false) {
            if (container == IntPtr.Zero) {
                return null;
            }

            return new QQuickItem (container, ownsContainer);
        }

        /// <summary>
        /// The container must be set, and owned, before OnInit runs, so that overrides can already
        /// use native members.
        /// </summary>
        internal void SetRef (IntPtr @ref) {
            SetContainer (@ref, true);

            OnInit ();
        }

        protected virtual void OnInit () { }

        /// <summary>
        /// Called from the native height and width callbacks; the base versions do nothing.
        /// </summary>
        protected internal virtual void OnHeightChanged (float height) { }

        protected internal virtual void OnWidthChanged (float width) { }

        /// <summary>
        /// Gives the tag as a string, or an empty string when there is no tag; for example, a tag
        /// of 42 gives "42".
        /// </summary>
        protected string GetId () {
            var tag = this.GetTag ();
            if (tag != null) {
                return Convert.ToString (tag);
            }
            return "";
        }

        /// <summary>
        /// Null or empty input returns null. Other text is parsed with Convert.ToUInt64, so
        /// non-numeric input throws FormatException and values outside the ulong range throw
        /// OverflowException. "42" finds the item only if the tracker holds a QQuickItem under id
        /// 42.
        /// </summary>
        public static QQuickItem GetById (string tag) {
            if (string.IsNullOrEmpty (tag)) {
                return null;
            }

            object o;

            if (ObjectIdReferenceTracker.TryGetObjectFor (Convert.ToUInt64 (tag), out o)) {
                return o as QQuickItem;
            }

            return null;
        }
    }

    internal class QQuickItemCallbacksImpl {
        private SetRefDel _setRef;
        private HeightChangedDel _heightChanged;
        private WidthChangedDel _widthChanged;
        /// <summary>
        /// Holds GCHandles that keep each delegate alive while this object lives, so the function
        /// pointers given to native code stay valid. The finalizer frees them.
        /// </summary>
        private List<GCHandle> _handles = new List<GCHandle> ();

        internal QQuickItemCallbacksImpl () {
            _setRef = new SetRefDel (this.SetRef);
            _handles.Add (GCHandle.Alloc (_setRef));

            _heightChanged = new HeightChangedDel (this.HeightChanged);
            _handles.Add (GCHandle.Alloc (_heightChanged));

            _widthChanged = new WidthChangedDel (this.WidthChanged);
            _handles.Add (GCHandle.Alloc (_widthChanged));

            // The table is built only after all three delegates exist, so every pointer registered
            // with native code is set.
            QQuickItemCallbacks callbacks = this.Callbacks ();
            QQuickItemInterop.SetCallbacks (ref callbacks);
        }

        ~QQuickItemCallbacksImpl () {
            foreach (GCHandle h in _handles) {
                h.Free ();
            }

            _handles.Clear ();
        }

        internal QQuickItemCallbacks Callbacks () {
            return new QQuickItemCallbacks () {
                SetRef = Marshal.GetFunctionPointerForDelegate (_setRef),
                HeightChanged = Marshal.GetFunctionPointerForDelegate (_heightChanged),
                WidthChanged = Marshal.GetFunctionPointerForDelegate (_widthChanged)
            };
        }

        /// <summary>
        /// Ids the tracker does not know, or objects that are not QQuickItem, are ignored without
        /// error; the same holds for both size callbacks.
        /// </summary>
        internal void SetRef (UInt64 objectId, IntPtr @ref) {
            object o;

            if (ObjectIdReferenceTracker.TryGetObjectFor (objectId, out o)) {
                var item = o as QQuickItem;
                if (item != null) {
                    item.SetRef (@ref);
                }
            }
        }

        internal void HeightChanged (UInt64 objectId, float height) {
            object o;

            if (ObjectIdReferenceTracker.TryGetObjectFor (objectId, out o)) {
                var item = o as QQuickItem;
                if (item != null) {
                    item.OnHeightChanged (height);
                }
            }
        }

        internal void WidthChanged (UInt64 objectId, float width) {
            object o;

            if (ObjectIdReferenceTracker.TryGetObjectFor (objectId, out o)) {
                var item = o as QQuickItem;
                if (item != null) {
                    item.OnWidthChanged (width);
                }
            }
        }

        /// <summary>
        /// The Cdecl attribute sets the calling convention native code must use when it calls these
        /// function pointers.
        /// </summary>
        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void HeightChangedDel (UInt64 objectId, float height);

        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void SetRefDel (UInt64 objectId, IntPtr @ref);
        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void WidthChangedDel (UInt64 objectId, float height);
    }

}
