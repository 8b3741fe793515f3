// Stand-in for UniTask: an awaitable over a Task, and its Awaiter as the proxy the state machines box.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks;

public readonly struct UniTask
{
    private readonly Task task;

    public UniTask(Task task)
    {
        this.task = task;
    }

    public static UniTask WaitForSeconds(float duration) => new UniTask(Task.Delay(TimeSpan.FromSeconds(duration)));

    /// <summary>
    /// Returns the Task's TaskAwaiter here, unlike UniTask, whose GetAwaiter returns its own
    /// UniTask.Awaiter struct.
    /// </summary>
    public TaskAwaiter GetAwaiter() => (task ?? Task.CompletedTask).GetAwaiter();

    public sealed class Awaiter : Il2CppSystem.ValueType
    {
        static Awaiter()
        {
            Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask"), "Awaiter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Awaiter>.NativeClassPtr);
        }

        public Awaiter(nint pointer)
            : base(pointer)
        {
        }
    }
}
