/*
 * Routes custom URL schemes to managed handlers. SetUrlHandler stores a delegate per scheme in a
 * shared static dictionary and asks the native side to claim that scheme. A single callbacks
 * object, created on the first registration, gives the native layer a function pointer into
 * managed code. When a URL with a claimed scheme is opened, native code calls OnHandler, which
 * looks the scheme up in the same dictionary and invokes the stored delegate. UnsetUrlHandler
 * removes both the managed entry and the native claim.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Gui
{
    public static class QDesktopServices
    {
        /// <summary>
        /// Keyed by scheme with the default case-sensitive comparer, so "app" and "App" are
        /// separate entries; a null scheme makes the dictionary calls throw ArgumentNullException.
        /// </summary>
        internal static Dictionary<string, Action<string, QUrl>> _handlers = new Dictionary<string, Action<string, QUrl>>();
        private static QDesktopServicesCallbacksImpl _callbacks = null;
        public static bool OpenUrl(QUrl url)
        {
            return QDesktopServicesInterop.OpenUrl(url.Handle);
        }

        public static void SetUrlHandler(string scheme, Action<string, QUrl> handler)
        {
            // A second registration for a scheme throws before any native call, so the first
            // handler stays in place.
            if (_handlers.ContainsKey(scheme)) throw new Exception("Scheme " + scheme + " already registered");
            // Created once and kept in a static field, which keeps the callbacks object and its
            // registered delegate reachable for as long as the class is loaded.
            if (_callbacks == null)
            {
                _callbacks = new Gui.QDesktopServicesCallbacksImpl();
            }
            _handlers[scheme] = handler;
            QDesktopServicesInterop.SetUrlHandler(scheme);
        }

        public static void UnsetUrlHandler(string scheme)
        {
            // Unknown schemes return early, so no native unset call is made for them.
            if (!_handlers.ContainsKey(scheme)) return;
            _handlers.Remove(scheme);
            QDesktopServicesInterop.UnsetUrlHandler(scheme);
        }
    }

    class QDesktopServicesCallbacksImpl
    {
        internal QDesktopServicesCallbacksImpl()
        {
            _onHandler = OnHandler;
            // The GCHandle keeps the delegate from being collected while native code holds its
            // function pointer.
            _handles.Add(GCHandle.Alloc(_onHandler));
            var cb = Callbacks();
            QDesktopServicesInterop.SetCallbacks(ref cb);
        }

        ~QDesktopServicesCallbacksImpl()
        {
            foreach (var h in _handles) h.Free();
            _handles.Clear();
        }
        internal QDesktopServicesCallbacks Callbacks()
        {
            return new QDesktopServicesCallbacks()
            {
                OnHandler = Marshal.GetFunctionPointerForDelegate(_onHandler)
            };
        }

        internal void OnHandler(IntPtr shemePtr, IntPtr urlPtr)
        {
            // A null native string is treated as the empty scheme, which matches only a handler
            // registered under "".
            var scheme = Utilities.ContainerToString(shemePtr) ?? "";
            var url = new QUrl(urlPtr, true);
            // A scheme with no entry is ignored; a null handler stored for a scheme is skipped by
            // the null-conditional call.
            if (QDesktopServices._handlers.TryGetValue(scheme, out var handler))
            {
                handler?.Invoke(scheme, url);
            }
        }
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void OnHandlerdDel(IntPtr sheme, IntPtr url);
        private OnHandlerdDel _onHandler;
        private List<GCHandle> _handles = new List<GCHandle>();
    }
}
