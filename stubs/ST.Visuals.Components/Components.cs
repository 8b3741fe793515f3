// Stand-in for the game's visual components: a talking character that keeps which line of which
// character was said, and the credit roll as a proxy.
using System.Collections.Generic;
using Cysharp.Threading.Tasks;

namespace ST.Visuals.Components;

public class BaseTalkingCharacter
{
    public readonly List<string> Said = new();

    public UniTask Talking(string character, int line)
    {
        Said.Add($"{character} line {line}");
        return default;
    }
}

public class CreditRollController : Il2CppSystem.Object
{
    public CreditRollController(nint pointer)
        : base(pointer)
    {
    }
}
