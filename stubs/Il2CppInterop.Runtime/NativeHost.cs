// Stand-in for the game's native side of the IL2CPP runtime model in IL2CPP.cs: what the game binary
// would hold and the host part (the example, the tests) supplies instead: method bodies bound to
// tokens, native subclasses, and boxed values for a body to return.
namespace Il2CppInterop.Runtime;

public static unsafe class NativeHost
{
    /// <summary>
    /// A native method body: the object pointer (the unboxed data for a value type) and the
    /// argument array; it returns an object pointer, or 0.
    /// </summary>
    public delegate nint Body(nint self, void** args);

    public static nint NewSubclass(nint parent)
    {
        var parentClass = IL2CPP.Of<IL2CPP.NativeClass>(parent);
        return IL2CPP.NewHandle(new IL2CPP.NativeClass { Parent = parent, Fields = parentClass.Fields });
    }

    public static void Bind(nint clazz, uint token, Body body)
    {
        nint method = IL2CPP.GetIl2CppMethodByToken(clazz, token);
        lock (IL2CPP.Sync)
            IL2CPP.Of<IL2CPP.NativeMethod>(method).Body = body;
    }

    /// <summary>
    /// The offset of a field of a class, header included, as native code finds it.
    /// </summary>
    public static int Offset(nint clazz, string fieldName) =>
        (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(clazz, fieldName));

    public static nint Box<T>(T value) where T : unmanaged
    {
        nint box = IL2CPP.Allocate(IL2CPP.GetIl2CppClass(typeof(T).Assembly.GetName().Name + ".dll", typeof(T).Namespace, typeof(T).Name), sizeof(T));
        *(T*)IL2CPP.il2cpp_object_unbox(box) = value;
        return box;
    }
}
