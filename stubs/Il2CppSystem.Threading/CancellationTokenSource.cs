// Stand-in for the game's mscorlib CancellationTokenSource as an Il2CppInterop proxy.
namespace Il2CppSystem.Threading;

public class CancellationTokenSource : Object
{
    public CancellationTokenSource(nint pointer)
        : base(pointer)
    {
    }
}
