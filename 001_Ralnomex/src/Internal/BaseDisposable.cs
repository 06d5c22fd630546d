using System;

namespace Ralnomex.Internal
{
    /// <summary>
    /// Root of every wrapper over a native handle. The handle lives in Container; when the wrapper
    /// owns it, DisposeUnmanaged frees it exactly once, from Dispose or from the finalizer.
    /// </summary>
    public abstract class BaseDisposable : IDisposable
    {
        private bool _ownsContainer;
        private bool _disposed;

        protected BaseDisposable(IntPtr container, bool ownsContainer = true)
        {
            Container = container;
            _ownsContainer = ownsContainer;
        }

        ~BaseDisposable()
        {
            Dispose(false);
        }

        /// <summary>
        /// The native handle; IntPtr.Zero once the wrapper is disposed, or until SetContainer runs
        /// for objects whose native side is created later.
        /// </summary>
        internal IntPtr Container { get; private set; }

        /// <summary>
        /// Gives the wrapper its native handle after construction.
        /// </summary>
        protected void SetContainer(IntPtr container, bool ownsContainer)
        {
            Container = container;
            _ownsContainer = ownsContainer;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;

            if (disposing)
            {
                DisposeManaged();
            }

            var container = Container;
            Container = IntPtr.Zero;

            if (_ownsContainer && container != IntPtr.Zero)
            {
                DisposeUnmanaged(container);
            }
        }

        /// <summary>
        /// Releases managed resources; runs only from Dispose, never from the finalizer.
        /// </summary>
        protected virtual void DisposeManaged()
        {
        }

        /// <summary>
        /// Frees the native handle; runs only when the wrapper owns a non-zero handle.
        /// </summary>
        protected virtual void DisposeUnmanaged(IntPtr container)
        {
        }
    }
}
