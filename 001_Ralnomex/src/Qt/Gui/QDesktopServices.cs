/*
 * Opens URLs through the native desktop services and lets managed code claim URL schemes.
 * SetUrlHandler records one handler per scheme in a shared static dictionary and registers the
 * scheme natively. The first such call also creates the single callback object, which hands a
 * native function pointer to the interop layer. When the native side reports a URL, OnHandler
 * looks the scheme up in that same dictionary and invokes the stored handler.
 */
namespace Ralnomex.Qt.Gui
{
    using Ralnomex.Qt.Core;
    using Internal;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Security;

    public static class QDesktopServices
    {
        public static bool OpenUrl(QUrl url)
        {
            return QDesktopServicesInterop.OpenUrl(url.Container) == 1;
        }

        /// <summary>
        /// QDesktopServicesCallbacksImpl.OnHandler reads this on every native callback, matching
        /// scheme keys by exact ordinal string comparison.
        /// </summary>
        internal static Dictionary<string, Action<string, QUrl>> _handlers = new Dictionary<string, Action<string, QUrl>>();

        /// <summary>
        /// Kept in a static field so the callback object, and the GCHandles its finalizer frees,
        /// stay alive once created.
        /// </summary>
        private static QDesktopServicesCallbacksImpl _callbacks;

        public static void SetUrlHandler(string scheme, Action<string, QUrl> handler)
        {
            // A second registration for the same scheme throws instead of replacing the handler,
            // so call UnsetUrlHandler first.
            if (_handlers.ContainsKey(scheme))
            {
                throw new Exception($"Scheme {scheme} already registered");
            }

            if (_callbacks == null)
            {
                _callbacks = new QDesktopServicesCallbacksImpl();
            }

            _handlers[scheme] = handler;
            QDesktopServicesInterop.SetUrlHandler(scheme);
        }

        public static void UnsetUrlHandler(string scheme)
        {
            if (!_handlers.ContainsKey(scheme))
            {
                // Unknown schemes are ignored, and no native unregister call is made for them.
                return;
            }

            _handlers.Remove(scheme);
            QDesktopServicesInterop.UnsetUrlHandler(scheme);
        }
    }

    internal class QDesktopServicesCallbacksImpl
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void OnHandlerdDel(IntPtr sheme, IntPtr url);
        private OnHandlerdDel _onHandler;
        internal QDesktopServicesCallbacksImpl()
        {
            _onHandler = OnHandler;
            // The GCHandle keeps the delegate reachable while native code holds the function
            // pointer that Callbacks takes from it.
            _handles.Add(GCHandle.Alloc(_onHandler));

            var callbacks = Callbacks();
            QDesktopServicesInterop.SetCallbacks(ref callbacks);
        }

        private List<GCHandle> _handles = new List<GCHandle>();
        ~QDesktopServicesCallbacksImpl()
        {
            foreach (var handle in _handles)
            {
                handle.Free();
            }
            _handles.Clear();
        }

        internal QDesktopServicesCallbacks Callbacks()
        {
            return new QDesktopServicesCallbacks
            {
                OnHandler = Marshal.GetFunctionPointerForDelegate(_onHandler)
            };
        }

        internal void OnHandler(IntPtr shemePtr, IntPtr urlPtr)
        {
            var scheme = Utilities.ContainerToString(shemePtr) ?? "";
            var url = new QUrl(urlPtr, true);
            Action<string, QUrl> handler;
            // SetUrlHandler accepts a null handler and stores it; such entries are skipped here.
            if (QDesktopServices._handlers.TryGetValue(scheme, out handler) && handler != null)
            {
                handler(scheme, url);
            }
        }
    }
}
