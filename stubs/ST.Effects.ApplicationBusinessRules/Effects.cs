// Stand-in for the game's screen effects: the interfaces the commands call, and a stand-in of the
// game's component for each that keeps, in order, what the screen was asked to show.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;

namespace ST.Effects.ApplicationBusinessRules;

public interface IWhiteOutEffect
{
    UniTask ShowAsync(float duration);

    UniTask HideAsync(float duration);

    void Hide(bool immediately);
}

public interface IHeartScreenEffect
{
    void StayHeart(bool useSound);

    void HideHeartClear(float duration);

    void ClearHeart();
}

public class WhiteOutEffect : IWhiteOutEffect
{
    public readonly List<string> Shown = new();

    public UniTask ShowAsync(float duration) => new UniTask(Fade("white-out shown", duration));

    public UniTask HideAsync(float duration) => new UniTask(Fade("white-out hidden", duration));

    public void Hide(bool immediately)
    {
        Shown.Add(immediately ? "white-out hidden at once" : "white-out hidden");
    }

    private async Task Fade(string state, float duration)
    {
        await Task.Delay(TimeSpan.FromSeconds(duration));
        Shown.Add($"{state} over {duration}s");
    }
}

public class HeartScreenEffect : IHeartScreenEffect
{
    public readonly List<string> Shown = new();

    public void StayHeart(bool useSound)
    {
        Shown.Add(useSound ? "heart stays, with sound" : "heart stays");
    }

    public void HideHeartClear(float duration)
    {
        Shown.Add($"heart hidden, duration {duration}");
    }

    public void ClearHeart()
    {
        Shown.Add("heart cleared");
    }
}
