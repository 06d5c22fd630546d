using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Only extern entry points for a native enum description tied to a parent type handle. Keys
    /// and values are read as parallel entries at indexes 0 to KeyCount minus one, so one index
    /// selects a single name and its value. GetEnumName and Key return raw UTF-16 pointers, which
    /// the marshaller does not free, and the caller converts them. Names passed in are temporary
    /// buffers that exist only for the call. Because RemoveKey works by index, the indexes read
    /// before a removal may no longer match afterwards.
    /// </summary>
    internal struct NetEnumInfoInterop
    {
        //NetEnumInfo(NetType* parentType, const wchar_t* enumName);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_create")]
        [SuppressUnmanagedCodeSecurity]
        // void* ralnomex_enum_info_create(void* parentType, wchar_t* enumName);
        internal extern static IntPtr Create(IntPtr parentType, [MarshalAs(UnmanagedType.LPWStr)] string enumName);

        //~NetEnumInfo();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_destroy")]
        [SuppressUnmanagedCodeSecurity]
        //void ralnomex_enum_info_destroy(void* property);
        internal extern static void Destroy(IntPtr property);

        // virtual const NetType* getParentType();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_getParentType")]
        [SuppressUnmanagedCodeSecurity]
        //void* ralnomex_enum_info_getParentType(void* enumPtr);
        internal extern static IntPtr GetParentType(IntPtr enumPtr);

        // virtual const std::wstring* getEnumName();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_getEnumName")]
        [SuppressUnmanagedCodeSecurity]
        //wchar_t* ralnomex_enum_info_getEnumName(void* enumPtr);
        internal extern static IntPtr GetEnumName(IntPtr enumPtr);

        // virtual bool isFlag();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_isFlag")]
        [SuppressUnmanagedCodeSecurity]
        //bool ralnomex_enum_info_isFlag(void* enumPtr);
        internal extern static bool IsFlag(IntPtr enumPtr);

        // virtual void setIsFlag(bool value);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_setIsFlag")]
        [SuppressUnmanagedCodeSecurity]
        //void ralnomex_enum_info_setIsFlag(void* enumPtr, bool value);
        internal extern static void SetIsFlag(IntPtr enumPtr, bool value);

        // Key count
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_keyCount")]
        [SuppressUnmanagedCodeSecurity]
        //int ralnomex_enum_info_keyCount(void* enumPtr);
        internal extern static int KeyCount(IntPtr enumPtr);

        // Get Key value
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_key")]
        [SuppressUnmanagedCodeSecurity]
        //wchar_t* ralnomex_enum_info_key(void* enumPtr, int index);
        internal extern static IntPtr Key(IntPtr enumPtr, int index);

        // Get Value value
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_value")]
        [SuppressUnmanagedCodeSecurity]
        //int ralnomex_enum_info_value(void* enumPtr, int index);
        internal extern static int Value(IntPtr enumPtr, int index);

        // void addKey(const wchar_t* name, int value);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_addKey")]
        [SuppressUnmanagedCodeSecurity]
        //int ralnomex_enum_info_addKey(void* enumPtr, wchar_t* name, int value);
        internal extern static int AddKey(IntPtr enumPtr, [MarshalAs(UnmanagedType.LPWStr)] string name, int value);

        // void removeKey(const int index);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_enum_info_removeKey")]
        [SuppressUnmanagedCodeSecurity]
        //void ralnomex_enum_info_removeKey(void* enumPtr, const int index);
        internal extern static void RemoveKey(IntPtr enumPtr, int index);
    }
}
