// Stand-in for Il2CppInterop's IL2CPP bridge and the game's native IL2CPP runtime beneath it: a small
// managed model on real unmanaged memory. Classes, fields and methods are handles made the first time
// they are asked for; an object is a header (class, monitor) followed by one pointer-sized slot a field.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    internal sealed class NativeClass
    {
        public nint Parent;
        // A subclass shares its parent's table, so inherited fields keep their offsets.
        public Dictionary<string, nint> Fields = new();
        public readonly Dictionary<string, nint> Nested = new();
        public readonly Dictionary<uint, nint> Methods = new();
    }

    internal sealed class NativeMethod
    {
        public uint Token;
        public NativeHost.Body Body;
    }

    internal static readonly object Sync = new();
    internal static readonly int HeaderSize = 2 * sizeof(nint);
    private static readonly Dictionary<string, nint> ClassesByName = new();

    internal static nint NewHandle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    internal static T Of<T>(nint handle) => (T)GCHandle.FromIntPtr(handle).Target;

    private static nint Lookup(Dictionary<string, nint> handles, string name, Func<nint> create)
    {
        lock (Sync)
        {
            if (!handles.TryGetValue(name, out nint handle))
                handles[name] = handle = create();
            return handle;
        }
    }

    /// <summary>
    /// An unknown class is created on first lookup here, unlike Il2CppInterop, which logs an error
    /// and returns 0 for a class it cannot find.
    /// </summary>
    public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        Lookup(ClassesByName, assemblyName + ":" + namespaze + "." + className, () => NewHandle(new NativeClass()));

    public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) =>
        Lookup(Of<NativeClass>(enclosingType).Nested, nestedTypeName, () => NewHandle(new NativeClass()));

    public static void il2cpp_runtime_class_init(nint clazz)
    {
        // The model has no native statics to run.
    }

    public static nint GetIl2CppField(nint clazz, string fieldName)
    {
        Dictionary<string, nint> fields = Of<NativeClass>(clazz).Fields;
        // A field that does not exist is created here at the next free slot, unlike Il2CppInterop,
        // which logs an error and returns 0 when the field is not found.
        return Lookup(fields, fieldName, () => NewHandle((uint)(HeaderSize + fields.Count * sizeof(nint))));
    }

    public static uint il2cpp_field_get_offset(nint field) => Of<uint>(field);

    public static nint GetIl2CppMethodByToken(nint clazz, uint token)
    {
        Dictionary<uint, nint> methods = Of<NativeClass>(clazz).Methods;
        lock (Sync)
        {
            if (!methods.TryGetValue(token, out nint method))
                methods[token] = method = NewHandle(new NativeMethod { Token = token });
            return method;
        }
    }

    internal static int DataSize(nint clazz)
    {
        lock (Sync)
            return Math.Max(1, Of<NativeClass>(clazz).Fields.Count) * sizeof(nint);
    }

    internal static nint Allocate(nint clazz, int dataSize)
    {
        nint obj = (nint)NativeMemory.AllocZeroed((nuint)(HeaderSize + dataSize));
        *(nint*)obj = clazz;
        return obj;
    }

    public static nint il2cpp_object_new(nint clazz) => Allocate(clazz, DataSize(clazz));

    public static nint il2cpp_value_box(nint clazz, nint data)
    {
        int size = DataSize(clazz);
        nint box = Allocate(clazz, size);
        Buffer.MemoryCopy((void*)data, (void*)il2cpp_object_unbox(box), size, size);
        return box;
    }

    public static nint il2cpp_object_unbox(nint obj) => obj + HeaderSize;

    /// <summary>
    /// Only stores the value here; the runtime's version also applies the garbage collector's write
    /// barrier.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint value)
    {
        *(nint*)targetAddress = value;
    }

    public static nint il2cpp_object_get_virtual_method(nint obj, nint method)
    {
        uint token = Of<NativeMethod>(method).Token;
        lock (Sync)
        {
            for (nint clazz = *(nint*)obj; clazz != 0; clazz = Of<NativeClass>(clazz).Parent)
            {
                if (Of<NativeClass>(clazz).Methods.TryGetValue(token, out nint bound) && Of<NativeMethod>(bound).Body != null)
                    return bound;
            }
        }
        return method;
    }

    public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, ref nint exc)
    {
        NativeMethod target = Of<NativeMethod>(method);
        try
        {
            if (target.Body == null)
                throw new MissingMethodException($"No native body is bound to method token {target.Token}.");
            return target.Body(obj, param);
        }
        catch (Exception e)
        {
            nint exception = il2cpp_object_new(ExceptionClass);
            *(nint*)(exception + il2cpp_field_get_offset(ExceptionMessageField)) = ManagedStringToIl2Cpp(e.Message);
            exc = exception;
            return 0;
        }
    }

    internal static nint ExceptionClass => GetIl2CppClass("mscorlib.dll", "System", "Exception");

    internal static nint ExceptionMessageField => GetIl2CppField(ExceptionClass, "_message");

    public static nint ManagedStringToIl2Cpp(string str)
    {
        if (str == null)
            return 0;
        nint obj = Allocate(GetIl2CppClass("mscorlib.dll", "System", "String"), sizeof(int) + 2 * str.Length);
        *(int*)(obj + HeaderSize) = str.Length;
        fixed (char* chars = str)
            Buffer.MemoryCopy(chars, (void*)(obj + HeaderSize + sizeof(int)), 2 * str.Length, 2 * str.Length);
        return obj;
    }

    public static string Il2CppStringToManaged(nint il2CppString) =>
        il2CppString == 0 ? null : new string((char*)(il2CppString + HeaderSize + sizeof(int)), 0, *(int*)(il2CppString + HeaderSize));

    public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

    public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj == null ? throw new NullReferenceException() : obj.Pointer;
}
