// Stand-in for the game's mscorlib async machinery as Il2CppInterop proxies.
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Runtime.CompilerServices;

public sealed class AsyncVoidMethodBuilder : ValueType
{
    static AsyncVoidMethodBuilder()
    {
        Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr);
    }

    public AsyncVoidMethodBuilder(nint pointer)
        : base(pointer)
    {
    }
}

public class IAsyncStateMachine : Object
{
    public IAsyncStateMachine(nint pointer)
        : base(pointer)
    {
    }
}
