// Stand-in for the game's mscorlib as Il2CppInterop proxies: the base types the proxies derive from.
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem;

public class Object : Il2CppObjectBase
{
    public Object(nint pointer)
        : base(pointer)
    {
    }
}

public class ValueType : Object
{
    public ValueType(nint pointer)
        : base(pointer)
    {
    }
}

public class Action<T> : Object
{
    public Action(nint pointer)
        : base(pointer)
    {
    }
}
