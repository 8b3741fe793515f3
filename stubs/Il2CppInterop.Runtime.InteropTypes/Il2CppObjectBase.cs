// Stand-in for Il2CppInterop's base of every proxy: it keeps the native object's pointer.
namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    public Il2CppObjectBase(nint pointer)
    {
        Pointer = pointer;
    }

    public nint Pointer { get; }
}
