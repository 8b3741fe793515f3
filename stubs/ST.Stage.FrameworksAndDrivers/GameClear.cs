// Stand-in for the game's game clear stage driver as an Il2CppInterop proxy.
namespace ST.Stage.FrameworksAndDrivers;

public class GameClear : Il2CppSystem.Object
{
    public GameClear(nint pointer)
        : base(pointer)
    {
    }
}
