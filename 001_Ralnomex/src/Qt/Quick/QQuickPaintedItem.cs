/*
 * Base for items that draw with a painter. A subclass implements Paint. The first construction
 * creates a static callback table that registers a paint function with native code. When native
 * code needs drawing, it calls back with an object id, and the callback resolves the item through
 * the reference tracker and calls Paint with a new painter wrapper. The parameterless constructor
 * chains to QQuickItem's internal one, so the container arrives later through SetRef.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Qt.Quick {
    public abstract class QQuickPaintedItem : QQuickItem {
        [Flags]
        public enum PerformanceHintEnum {
            /// <summary>
            /// Flag values cross to interop as their integer value through the PerformanceHints
            /// setter.
            /// </summary>
            None = 0x00,
            FastFBOResizing = 0x01,
        }

        public enum RenderTargetEnum {
            Image,
            FramebufferObject,
            InvertedYFramebufferObject,
        }

        /// <summary>
        /// Shared by every painted item and created on the first construction; it is separate from
        /// the base item callback table.
        /// </summary>
        private static QPaintedItemCallbacksImpl _callbacks;

        public abstract void Paint(QPainter painter);

        public QQuickPaintedItem() {
            if (_callbacks == null) {
                _callbacks = new QPaintedItemCallbacksImpl();
            }
        }

        public bool OpaquePainting {
            // Same byte encoding as the base item's booleans: only 1 reads as true.
            get { return Get(QPaintedItemInterop.OpaquePainting) == 1; }
            set { Set(QPaintedItemInterop.SetOpaquePainting, (value == true ? (byte)1 : (byte)0)); }
        }

        public bool Mipmap {
            get { return Get(QPaintedItemInterop.Mipmap) == 1; }
            set { Set(QPaintedItemInterop.SetMipmap, (value == true ? (byte)1 : (byte)0)); }
        }

        public PerformanceHintEnum PerformanceHints {
            get { return (PerformanceHintEnum)Get(QPaintedItemInterop.PerformanceHints); }
            set { Set(QPaintedItemInterop.SetPerformanceHints, (int)value); }
        }
        public RenderTargetEnum RenderTarget {
            // The cast relies on the enum's implicit values 0 to 2 matching the native integers.
            get { return (RenderTargetEnum)Get(QPaintedItemInterop.RenderTarget); }
            set { Set(QPaintedItemInterop.SetRenderTarget, (int)value); }
        }
        /// <summary>
        /// Read and written through the interop getter and setter as a TextureSize value.
        /// </summary>
        public TextureSize TextureSize {
            get { return Get (QPaintedItemInterop.TextureSize); }
            set { Set (QPaintedItemInterop.SetTextureSize, value); }
        }

        /// <summary>
        /// An inaccessible item gets an empty QImage instead of a render; otherwise the native
        /// result is wrapped.
        /// </summary>
        public QImage PaintToImage () {
            if (!IsAccessible) {
                return new QImage ();
            }

            var r = QPaintedItemInterop.PaintToImage (Container);
            return new QImage (r);
        }

    }

    internal class QPaintedItemCallbacksImpl {
        private PaintDel _paint;
        private List<GCHandle> _handles = new List<GCHandle> ();

        /// <summary>
        /// The delegate is held by a GCHandle so its function pointer stays valid after it is
        /// registered with native code.
        /// </summary>
        internal QPaintedItemCallbacksImpl () {
            _paint = new PaintDel (this.Paint);

            _handles.Add (GCHandle.Alloc (_paint));

            QPaintedItemCallbacks callbacks = this.Callbacks ();
            QPaintedItemInterop.SetCallbacks (ref callbacks);
        }

        ~QPaintedItemCallbacksImpl () {
            foreach (GCHandle h in _handles) {
                h.Free ();
            }

            _handles.Clear ();
        }

        internal QPaintedItemCallbacks Callbacks () {
            return new QPaintedItemCallbacks () {
                Paint = Marshal.GetFunctionPointerForDelegate (_paint)
            };
        }

        /// <summary>
        /// A new QPainter wrapper is built for each call. Ids the tracker does not know, or objects
        /// that are not painted items, are skipped without drawing.
        /// </summary>
        internal void Paint(UInt64 objectId, IntPtr netQPainter) {
            object o = null;
            if (ObjectIdReferenceTracker.TryGetObjectFor(objectId, out o)) {
                var item = o as QQuickPaintedItem;
                if (item != null) {
                    item.Paint (new QPainter (netQPainter));
                }
            }
        }

        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void PaintDel (UInt64 objectId, IntPtr netQPainter);
    }
}
