/*
 * Declares P/Invoke bindings into the RalnomexNative library for a native delegate object. Create
 * wraps a handle in a new native object and returns its pointer, GetHandle reads that handle back,
 * and Destroy frees the object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Holds no state; the pointer that Create returns is what GetHandle and Destroy expect.
    /// </summary>
    internal struct NetDelegateInterop
    {
        // NetDelegate(const void* handle);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_delegate_create")]
        [SuppressUnmanagedCodeSecurity]
        //NetDelegate* ralnomex_delegate_create(void* handle);
        internal extern static IntPtr Create(IntPtr handle);

        // ~NetDelegate();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_delegate_destroy")]
        [SuppressUnmanagedCodeSecurity]
        //void ralnomex_delegate_destroy(NetDelegate* del);
        internal extern static void Destroy(IntPtr del);

        // virtual const void* getHandle() const;
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_delegate_getHandle")]
        [SuppressUnmanagedCodeSecurity]
        //void* ralnomex_delegate_getHandle(NetDelegate* del);
        internal extern static IntPtr GetHandle(IntPtr del);
    }
}
