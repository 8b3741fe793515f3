// Stand-in for Il2CppInterop's store of each proxy type's native class pointer.
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
    public static nint NativeClassPtr;

    static Il2CppClassPointerStore()
    {
        // T's static constructor stores the pointer, so it runs before anyone reads it.
        RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }
}
