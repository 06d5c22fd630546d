using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

using Ralnomex.Qt.Qml;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// The process-wide application object. Only one exists at a time; Instance is the last one
    /// created and is cleared when it is disposed.
    /// </summary>
    public class QCoreApplication : QObject
    {
        /// <summary>
        /// Values are Qt's own, passed to the native side as an int.
        /// </summary>
        public enum ApplicationAttribute
        {
            AA_EnableHighDpiScaling = 20
        }

        private static QCoreApplicationCallbacksImpl _callbacks;

        protected QCoreApplication(int type, string[] args, int flags = 0)
            : base(QCoreApplicationInterop.Create(type, args, args?.Length ?? 0, flags))
        {
            Instance = this;
        }

        /// <summary>
        /// Wraps an application created elsewhere, without taking ownership of it.
        /// </summary>
        internal QCoreApplication(IntPtr existingApp) : base(existingApp, false)
        {
            Instance = this;
        }

        public static QCoreApplication Instance { get; private set; }

        /// <summary>
        /// The assembly of the running app; packaged resources such as modules are read from it.
        /// </summary>
        public static Assembly ApplicationAssembly => Assembly.GetEntryAssembly();

        public static void SetAttribute(ApplicationAttribute attribute)
        {
            QCoreApplicationInterop.SetAttribute((int)attribute, 1);
        }

        /// <summary>
        /// Queues the action on the thread that runs the event loop; it runs once the loop gets to
        /// it, earlier for a higher priority.
        /// </summary>
        public static void ExecuteInMainThread(Action action, DispatchPriority priority)
        {
            // Created once and kept in a static field so its delegate stays alive while native
            // code may call it.
            if (_callbacks == null)
            {
                _callbacks = new QCoreApplicationCallbacksImpl();
            }

            // The handle keeps the action alive until Execute frees it.
            var handle = GCHandle.Alloc(action);
            QCoreApplicationInterop.ExecuteInMainThread(GCHandle.ToIntPtr(handle), (int)priority - 1);
        }

        public string OrganizationName
        {
            set
            {
                QCoreApplicationInterop.SetOrganizationName(Container, value);
            }
        }

        public string ApplicationName
        {
            set
            {
                QCoreApplicationInterop.SetApplicationName(Container, value);
            }
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            if (Instance == this)
            {
                Instance = null;
            }

            // The application's QML engine goes with it.
            QQmlEngine.Instance = null;
            QCoreApplicationInterop.Destroy(container);
        }
    }

    internal class QCoreApplicationCallbacksImpl
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private delegate void ExecuteDel(IntPtr handle);
        private ExecuteDel _execute;
        private List<GCHandle> _handles = new List<GCHandle>();

        internal QCoreApplicationCallbacksImpl()
        {
            _execute = Execute;
            // The handle keeps the delegate from being collected while its function pointer is
            // held natively.
            _handles.Add(GCHandle.Alloc(_execute));

            var callbacks = new QCoreApplicationCallbacks
            {
                Execute = Marshal.GetFunctionPointerForDelegate(_execute)
            };
            QCoreApplicationInterop.SetCallbacks(ref callbacks);
        }

        ~QCoreApplicationCallbacksImpl()
        {
            foreach (var handle in _handles)
            {
                handle.Free();
            }
            _handles.Clear();
        }

        private void Execute(IntPtr handle)
        {
            var gcHandle = GCHandle.FromIntPtr(handle);
            var action = (Action)gcHandle.Target;
            gcHandle.Free();
            action();
        }
    }
}
