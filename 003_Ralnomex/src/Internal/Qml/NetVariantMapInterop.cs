using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Only extern entry points, taking the handle Create returned as the first argument. Every key
    /// is marshalled as a temporary UTF-16 buffer that exists only during the call. GetKey returns
    /// a raw pointer, not a string, so the marshaller does not free native memory. To list the
    /// entries, call GetKey for indexes 0 to Count minus one.
    /// </summary>
    internal struct NetVariantMapInterop
    {

        // NetVariantMap();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_create")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_map_create();
        internal extern static IntPtr Create();

        // ~NetVariantMap();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_destroy")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_map_destroy(void* map);
        internal extern static void Destroy(IntPtr map);

        //NetVariant* get(const char* key);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_get")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_map_get(void* map, wchar_t* key);
        internal extern static IntPtr Get(IntPtr map, [MarshalAs(UnmanagedType.LPWStr)] string key);

        // const char* getKey(int index);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_getKey")]
        [SuppressUnmanagedCodeSecurity]
        // wchar_t* ralnomex_net_variant_map_getKey(void* map, int index);
        internal extern static IntPtr GetKey(IntPtr map, int index);

        // int count();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_count")]
        [SuppressUnmanagedCodeSecurity]
        // int ralnomex_net_variant_map_count(void* map);
        internal extern static int Count(IntPtr map);

        // void insert(const char* key, NetVariant* variant);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_insert")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_map_insert(void* map, wchar_t* key, void* variant);
        internal extern static void Insert(IntPtr map, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr variant);

        // void remove(const char* key);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_remove")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_map_remove(void* map, wchar_t* key);
        internal extern static void Remove(IntPtr map, [MarshalAs(UnmanagedType.LPWStr)] string key);

        // void clear();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_map_clear")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_map_clear(void* map);
        internal extern static void Clear(IntPtr map);
    }
}
