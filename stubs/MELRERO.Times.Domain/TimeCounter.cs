// Stand-in for the game's time counter as an Il2CppInterop proxy.
namespace MELRERO.Times.Domain;

public class TimeCounter : Il2CppSystem.Object
{
    public TimeCounter(nint pointer)
        : base(pointer)
    {
    }
}
