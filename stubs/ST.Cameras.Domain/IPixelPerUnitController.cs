// Stand-in for the game's camera size controller as an Il2CppInterop proxy.
namespace ST.Cameras.Domain;

public class IPixelPerUnitController : Il2CppSystem.Object
{
    public IPixelPerUnitController(nint pointer)
        : base(pointer)
    {
    }
}
