// Stand-in for the game's main menu prohibit and permit interfaces as Il2CppInterop proxies.
namespace ST.MainMenu.Domain;

public class IMainMenuProhibit : Il2CppSystem.Object
{
    public IMainMenuProhibit(nint pointer)
        : base(pointer)
    {
    }
}

public class IMainMenuPermit : Il2CppSystem.Object
{
    public IMainMenuPermit(nint pointer)
        : base(pointer)
    {
    }
}
