// Stand-in for the game and its Il2CppInterop runtime: pointers are GC handles.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Fields
{
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        public static T Get<T>(nint ptr) => ptr == 0 ? default : (T)GCHandle.FromIntPtr(ptr).Target;
    }
}

namespace Il2CppInterop.Runtime
{
    public static class IL2CPP
    {
        public static nint Il2CppObjectBaseToPtr(object obj) => obj == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(obj));

        public static nint ManagedStringToIl2Cpp(string str) => Il2CppObjectBaseToPtr(str);

        public static string Il2CppStringToManaged(nint ptr) => Il2CppObjectPool.Get<string>(ptr);

        /// <summary>
        /// The assembly argument is ignored in this stub, and the class is found as a managed type
        /// under the Game namespace, whereas the real lookup searches the named assembly.
        /// </summary>
        public static nint GetIl2CppClass(string assembly, string ns, string name) => Il2CppObjectBaseToPtr(Type.GetType($"Game.{ns}.{name}"));

        public static nint GetIl2CppMethod(nint clazz, string name) => Il2CppObjectBaseToPtr(Il2CppObjectPool.Get<Type>(clazz).GetMethod(name));

        /// <summary>
        /// This stub passes only the first argument and ignores obj, and on failure exc holds the
        /// message string rather than an exception object.
        /// </summary>
        public static unsafe nint il2cpp_runtime_invoke(nint method, nint obj, void** args, ref nint exc)
        {
            try
            {
                object arg = Il2CppObjectPool.Get<object>((nint)args[0]);
                return Il2CppObjectBaseToPtr(Il2CppObjectPool.Get<MethodInfo>(method).Invoke(null, BindingFlags.DoNotWrapExceptions, null, [arg], null));
            }
            catch (Exception e)
            {
                exc = ManagedStringToIl2Cpp(e.Message);
                return 0;
            }
        }
    }

    public class Il2CppException(string message) : Exception(message)
    {
        public static void RaiseExceptionIfNecessary(nint exc)
        {
            if (exc != 0)
            {
                throw new Il2CppException(IL2CPP.Il2CppStringToManaged(exc));
            }
        }
    }
}

namespace Il2CppSystem
{
    public class Object(object value)
    {
        public readonly object Value = value;

        public override string ToString() => Value.ToString();
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class Dictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
    {
    }

    public class List<T> : System.Collections.Generic.List<T>
    {
    }
}

namespace Game.UnityEngine.Purchasing.MiniJSON
{
    using Il2CppSystem;
    using Il2CppSystem.Collections.Generic;

    public static class MiniJsonExtensions
    {
        public static string toJson(Dictionary<string, Object> obj) => JsonSerializer.Serialize(obj.ToDictionary(entry => entry.Key, entry => entry.Value.Value));

        public static List<Object> ArrayListFromJson(string json)
        {
            JsonElement root = JsonSerializer.Deserialize<JsonElement>(json);
            return root.ValueKind == JsonValueKind.Array ? [.. root.EnumerateArray().Select(item => new Object(item))] : null;
        }
    }
}
