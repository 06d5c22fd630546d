using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Holds only extern entry points to the native list and no instance state. Every call after
    /// Create takes the handle Create returned as its first argument. GetListType returns a raw
    /// pointer instead of a string, so the marshaller never frees memory the native side owns, and
    /// the caller converts it. The type string given to SetListType is marshalled as a temporary
    /// UTF-16 buffer that exists only for that call.
    /// </summary>
    internal struct NetVariantListInterop
    {

        /// <summary>
        /// The returned handle is native memory that the garbage collector does not track. It stays
        /// allocated until it is passed to Destroy, which must happen exactly once and before any
        /// later use.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_create")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_list_create();
        internal extern static IntPtr Create();

        // ~NetVariantList();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_destroy")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_list_destroy(void* list);
        internal extern static void Destroy(IntPtr list);

        //int count();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_count")]
        [SuppressUnmanagedCodeSecurity]
        // int ralnomex_net_variant_list_count(void* list);
        internal extern static int Count(IntPtr list);

        // void add(NetVariant* variant);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_add")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_list_add(void* list, void* variant);
        internal extern static void Add(IntPtr list, IntPtr variant);

        // NetVariant* get(int index);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_get")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_list_get(void* list, int index);
        internal extern static IntPtr Get(IntPtr list, int index);

        // void remove(int index);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_remove")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_list_remove(void* list, int index);
        internal extern static void Remove(IntPtr list, int index);

        // void clear();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_clear")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_list_clear(void* list);
        internal extern static void Clear(IntPtr list);

        // virtual QString getListType();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_getListType")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_list_getListType(void* list);
        internal extern static IntPtr GetListType(IntPtr list);

        // virtual void setListType(const QString &type);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_list_setListType")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_list_setListType(void* list, wchar_t* type);
        internal extern static void SetListType(IntPtr list, [MarshalAs(UnmanagedType.LPWStr)] string type);
    }
}
