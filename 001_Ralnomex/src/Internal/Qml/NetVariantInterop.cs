using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Entry points of the native variant. Every call after Create takes the handle Create returned
    /// as its first argument. Getters convert the held value to the asked type natively; list and
    /// map getters return new handles that the caller owns.
    /// </summary>
    internal struct NetVariantInterop
    {
        // NetVariant();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_create")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_create();
        internal extern static IntPtr Create();

        // ~NetVariant();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_destroy")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_destroy(void* variant);
        internal extern static void Destroy(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getVariantType")]
        [SuppressUnmanagedCodeSecurity]
        // int ralnomex_net_variant_getVariantType(void* variant);
        internal extern static NetVariantType GetVariantType(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setBool")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setBool(void* variant, uint8_t value);
        internal extern static void SetBool(IntPtr variant, byte value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getBool")]
        [SuppressUnmanagedCodeSecurity]
        // uint8_t ralnomex_net_variant_getBool(void* variant);
        internal extern static byte GetBool(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setInt")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setInt(void* variant, int32_t value);
        internal extern static void SetInt(IntPtr variant, int value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getInt")]
        [SuppressUnmanagedCodeSecurity]
        // int32_t ralnomex_net_variant_getInt(void* variant);
        internal extern static int GetInt(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setLong")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setLong(void* variant, int64_t value);
        internal extern static void SetLong(IntPtr variant, long value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getLong")]
        [SuppressUnmanagedCodeSecurity]
        // int64_t ralnomex_net_variant_getLong(void* variant);
        internal extern static long GetLong(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setFloat")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setFloat(void* variant, float value);
        internal extern static void SetFloat(IntPtr variant, float value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getFloat")]
        [SuppressUnmanagedCodeSecurity]
        // float ralnomex_net_variant_getFloat(void* variant);
        internal extern static float GetFloat(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setDouble")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setDouble(void* variant, double value);
        internal extern static void SetDouble(IntPtr variant, double value);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getDouble")]
        [SuppressUnmanagedCodeSecurity]
        // double ralnomex_net_variant_getDouble(void* variant);
        internal extern static double GetDouble(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setString")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setString(void* variant, const char16_t* value);
        internal extern static void SetString(IntPtr variant, [MarshalAs(UnmanagedType.LPWStr)] string value);

        /// <summary>
        /// Returns a UTF-16 copy that the caller frees; Utilities.ContainerToString does both.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getString")]
        [SuppressUnmanagedCodeSecurity]
        // char16_t* ralnomex_net_variant_getString(void* variant);
        internal extern static IntPtr GetString(IntPtr variant);

        /// <summary>
        /// The variant keeps the pointer only; the object stays owned by whoever owned it.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setQObject")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setQObject(void* variant, void* qobject);
        internal extern static void SetQObject(IntPtr variant, IntPtr qObject);

        /// <summary>
        /// The variant keeps a copy of the reference, so it holds the .NET object by its object id.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setNetReference")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setNetReference(void* variant, void* netReference);
        internal extern static void SetNetReference(IntPtr variant, IntPtr netReference);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getQObject")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_getQObject(void* variant);
        internal extern static IntPtr GetQObject(IntPtr variant);

        /// <summary>
        /// Copies the list's values into the variant; the list stays owned by the caller.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setNetVariantList")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setNetVariantList(void* variant, void* list);
        internal extern static void SetNetVariantList(IntPtr variant, IntPtr list);

        /// <summary>
        /// Returns a new list, or null when the variant holds no list.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getNetVariantList")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_getNetVariantList(void* variant);
        internal extern static IntPtr GetNetVariantList(IntPtr variant);

        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_setNetVariantMap")]
        [SuppressUnmanagedCodeSecurity]
        // void ralnomex_net_variant_setNetVariantMap(void* variant, void* map);
        internal extern static void SetNetVariantMap(IntPtr variant, IntPtr map);

        /// <summary>
        /// Returns a new map, or null when the variant holds no map.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getNetVariantMap")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_getNetVariantMap(void* variant);
        internal extern static IntPtr GetNetVariantMap(IntPtr variant);

        /// <summary>
        /// A new native Qt value that the caller owns, or null when the variant holds none.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getQtObject")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_net_variant_getQtObject(void* variant);
        internal extern static IntPtr GetQtObject(IntPtr variant);

        /// <summary>
        /// The object id of the .NET object that a variant of type Object holds.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_net_variant_getObjectId")]
        [SuppressUnmanagedCodeSecurity]
        // uint64_t ralnomex_net_variant_getObjectId(void* variant);
        internal extern static ulong GetObjectId(IntPtr variant);
    }
}
