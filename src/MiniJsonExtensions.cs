/*
 * Exposes two static methods of a native IL2CPP class as C# extension methods: one turns a
 * dictionary into a JSON string, the other parses a JSON string into a list. A static constructor
 * finds both native methods once. Each wrapper then converts its argument to a native pointer,
 * calls the method, rethrows any native exception and wraps the result as a managed value.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
namespace UnityEngine.Purchasing.MiniJSON;
public static class MiniJsonExtensions
{
    private static readonly nint NativeMethodInfoPtr_toJson_Public_Static_String_Dictionary_2_String_Object_0;
    private static readonly nint NativeMethodInfoPtr_ArrayListFromJson_Public_Static_List_1_Object_String_0;

    /// <summary>
    /// C# runs this before either extension method is first used, so both method pointers are set
    /// before any call. Each method is looked up by name only.
    /// </summary>
    static MiniJsonExtensions()
    {
        IntPtr clazz = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.dll", "UnityEngine.Purchasing.MiniJSON", "MiniJsonExtensions");
        NativeMethodInfoPtr_toJson_Public_Static_String_Dictionary_2_String_Object_0 = IL2CPP.GetIl2CppMethod(clazz, "toJson");
        NativeMethodInfoPtr_ArrayListFromJson_Public_Static_List_1_Object_String_0 = IL2CPP.GetIl2CppMethod(clazz, "ArrayListFromJson");
    }

    [CallerCount(5)]
    [CachedScanResults(RefRangeStart = 1096977, RefRangeEnd = 1096982, XrefRangeStart = 1096977, XrefRangeEnd = 1096982, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe string toJson(this Il2CppSystem.Collections.Generic.Dictionary<string, Il2CppSystem.Object> obj)
    {
        IntPtr exception = default(IntPtr);
        // This one-slot array on the stack holds the single argument pointer passed to the native
        // call.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(obj);
        // Static method, so the instance pointer is zero; any native exception is written to
        // exception.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_toJson_Public_Static_String_Dictionary_2_String_Object_0, IntPtr.Zero, (void**)args, ref exception);
        // A native exception is rethrown here, before the result pointer is read.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return IL2CPP.Il2CppStringToManaged(result);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1097343, RefRangeEnd = 1097345, XrefRangeStart = 1097340, XrefRangeEnd = 1097343, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe Il2CppSystem.Collections.Generic.List<Il2CppSystem.Object> ArrayListFromJson(this string json)
    {
        IntPtr exception = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(json);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ArrayListFromJson_Public_Static_List_1_Object_String_0, IntPtr.Zero, (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero pointer becomes null. Any other pointer is wrapped through the object pool.
        return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Il2CppSystem.Object>>(result);
    }
}
