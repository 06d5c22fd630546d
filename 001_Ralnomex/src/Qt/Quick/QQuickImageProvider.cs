/*
 * Lets managed code serve images to native Quick code. A subclass implements RequestImage. Its
 * constructor creates the shared callback table once, tags the provider with an id, registers it
 * with the reference tracker and stores the id in the native object. When native code asks for an
 * image, it calls back with that id; the callback resolves the provider through the tracker and
 * returns the image's native handle, or zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Qt.Quick {
    public abstract class QQuickImageProvider : NetQTObject {
        private UInt64 _objectId;

        /// <summary>
        /// Shared by all providers and created by the first public constructor; its constructor
        /// registers the function pointer with native code.
        /// </summary>
        private static QQuickImageProviderCallbacksImpl _callbacks;

        public abstract QImage RequestImage (string id, Size requestedSize);

        internal QQuickImageProvider (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer) {

        }

        public QQuickImageProvider () : base (QQuickImageProviderInterop.Constructor (), true) {
            if (_callbacks == null) {
                _callbacks = new QQuickImageProviderCallbacksImpl ();
            }

            // The id is registered with the tracker before it is handed to native code, so a
            // callback carrying it can already resolve this instance.
            _objectId = this.GetOrCreateTag ();
            ObjectIdReferenceTracker.OnReferenceCreated (this, _objectId);
            QQuickImageProviderInterop.SetObjectId (Container, _objectId);
        }

        /// <summary>
        /// Destroys the native object and then drops the tracker entry, so later callbacks with
        /// this id resolve nothing and return zero.
        /// </summary>
        protected override void DisposeUnmanaged (IntPtr ptr) {
            QQuickImageProviderInterop.Destructor (ptr);
            ObjectIdReferenceTracker.OnReferenceReleased (_objectId);
        }
    }

    internal class QQuickImageProviderCallbacksImpl {
        private RequestImageDel _requestImage;
        private List<GCHandle> _handles = new List<GCHandle> ();

        internal QQuickImageProviderCallbacksImpl () {
            _requestImage = new RequestImageDel (this.RequestImage);
            // The normal GCHandle keeps the delegate alive, so the function pointer given to
            // native code stays valid while this instance lives.
            _handles.Add (GCHandle.Alloc (_requestImage));

            QQuickImageProviderCallbacks callbacks = this.Callbacks ();
            QQuickImageProviderInterop.SetCallbacks (ref callbacks);
        }

        ~QQuickImageProviderCallbacksImpl () {
            foreach (GCHandle h in _handles) {
                h.Free ();
            }

            _handles.Clear ();
        }

        internal QQuickImageProviderCallbacks Callbacks () {
            return new QQuickImageProviderCallbacks () {
                RequestImage = Marshal.GetFunctionPointerForDelegate (_requestImage),
            };
        }

        [MonoPInvokeCallback (typeof (RequestImageDel))]
        internal IntPtr RequestImage (UInt64 objectId, string id, int width, int height) {
            object o = null;
            if (ObjectIdReferenceTracker.TryGetObjectFor (objectId, out o)) {
                var item = o as QQuickImageProvider;
                if (item != null) {
                    QImage image = item.RequestImage (id, new Size (width, height));
                    if (image == null) {
                        return IntPtr.Zero;
                    }

                    return image.Container;
                }
            }

            return IntPtr.Zero;
        }

        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate IntPtr RequestImageDel (UInt64 objectId, [MarshalAs (UnmanagedType.LPWStr)] string id, int width, int height);
    }
}
