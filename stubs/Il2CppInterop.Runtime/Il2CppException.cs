// Stand-in for Il2CppInterop's managed form of a native exception raised by the IL2CPP runtime model.
using System;

namespace Il2CppInterop.Runtime;

public class Il2CppException : Exception
{
    public unsafe Il2CppException(nint exception)
        : base(IL2CPP.Il2CppStringToManaged(*(nint*)(exception + IL2CPP.il2cpp_field_get_offset(IL2CPP.ExceptionMessageField))))
    {
    }

    public static void RaiseExceptionIfNecessary(nint returnedException)
    {
        if (returnedException != 0)
            throw new Il2CppException(returnedException);
    }
}
