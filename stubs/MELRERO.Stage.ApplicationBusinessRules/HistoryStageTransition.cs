// Stand-in for the game's stage history transition as an Il2CppInterop proxy.
namespace MELRERO.Stage.ApplicationBusinessRules;

public class HistoryStageTransition : Il2CppSystem.Object
{
    public HistoryStageTransition(nint pointer)
        : base(pointer)
    {
    }
}
