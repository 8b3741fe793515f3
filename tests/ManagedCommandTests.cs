using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using CriwareExtensions;
using Cysharp.Threading.Tasks;
using Fungus;
using ST.Effects.ApplicationBusinessRules;
using ST.FungusExtension.Commands;
using ST.Visuals.Components;
using UnityEngine;
using Xunit;

namespace FungusExtension.Commands.Tests;

/// <summary>
/// The managed commands played as the Fungus flowchart plays them: Execute, then wait for Continue.
/// </summary>
public class ManagedCommandTests
{
    private static void Play(Command command)
    {
        command.Execute();
        // Waits up to 5 s; a command that never calls Continue fails here with the message instead
        // of hanging.
        Assert.True(SpinWait.SpinUntil(() => !command.IsExecuting, 5000), "the command did not continue");
    }

    /// <summary>
    /// seconds is the least time each type should take with the durations set below: Show 0.05 +
    /// 0.05 = 0.1, Hide 0.03, ShowAndHide 0.05 + 0.05 + 0.03 = 0.13; the Hide case asks for sound
    /// but expects none to have played.
    /// </summary>
    [Theory]
    [InlineData(WhiteOutEffectCommand.ScreenMoveType.Show, 0.1, false, false, "white-out shown over 0.05s")]
    [InlineData(WhiteOutEffectCommand.ScreenMoveType.Hide, 0.03, true, false, "white-out hidden over 0.03s")]
    [InlineData(WhiteOutEffectCommand.ScreenMoveType.ShowAndHide, 0.13, true, true, "white-out shown over 0.05s", "white-out hidden over 0.03s")]
    public void WhiteOutEffectCommand_FadesInOrderThenContinues(WhiteOutEffectCommand.ScreenMoveType type, double seconds, bool useSound, bool sounded, params string[] shown)
    {
        var effect = new WhiteOutEffect();
        var command = new WhiteOutEffectCommand { _whiteOutEffect = effect, screenMoveType = type, showDuration = 0.05f, waitDuration = 0.05f, hideDuration = 0.03f, useSound = useSound };
        var watch = Stopwatch.StartNew();

        Play(command);
        // Allows 5 ms below the floor for timer rounding.
        Assert.True(watch.Elapsed.TotalSeconds >= seconds - 0.005, $"continued after {watch.Elapsed.TotalSeconds}s");
        Assert.Equal(shown, effect.Shown);
        // The pair compares the sound by reference, so only this command's own effectSound played
        // on SE_WHITE matches, whatever earlier tests queued.
        Assert.Equal(sounded, SoundPlayer.Played.Contains(("SE_WHITE", command.effectSound)));
    }

    [Fact]
    public void WhiteOutEffectCommand_SummaryBlocksAndColor()
    {
        // screenMoveType is left at its default, which the first summary shows to be Show; 2f, 3f
        // and 4f print as 2, 3 and 4.
        var command = new WhiteOutEffectCommand { showDuration = 2f, waitDuration = 3f, hideDuration = 4f };

        Assert.Equal("Show White out. Show 2 sec, effect 3 sec.", command.GetSummary());
        command.screenMoveType = WhiteOutEffectCommand.ScreenMoveType.Hide;
        Assert.Equal("Hide white out. Hide 4 sec.", command.GetSummary());
        command.screenMoveType = WhiteOutEffectCommand.ScreenMoveType.ShowAndHide;
        Assert.Equal("Gradation white out. Show 2, 3 sec, then hide 4 sec.", command.GetSummary());
        // 7 matches no named type, so the summary falls back to the error text.
        command.screenMoveType = (WhiteOutEffectCommand.ScreenMoveType)7;
        Assert.Equal("Something error.", command.GetSummary());
        Assert.False(command.OpenBlock());
        Assert.False(command.CloseBlock());
        Color color = command.GetButtonColor();
        // The expected channels are bytes over 255, the form a Color32 converts to, e.g. 161/255 ≈
        // 0.631.
        Assert.Equal((161 / 255f, 185 / 255f, 216 / 255f, 1f), (color.r, color.g, color.b, color.a));
    }

    [Theory]
    [InlineData(HeartScreenEffectCommand.EffectBehaviourType.Show, "heart stays, with sound")]
    [InlineData(HeartScreenEffectCommand.EffectBehaviourType.Hide, "heart hidden, duration -1")]
    [InlineData(HeartScreenEffectCommand.EffectBehaviourType.Clear, "heart cleared")]
    public void HeartScreenEffectCommand_ShowsTheHeartThenContinues(HeartScreenEffectCommand.EffectBehaviourType type, string shown)
    {
        var effect = new HeartScreenEffect();
        // useSound is set for every behaviour, but only Show records the sound.
        var command = new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = effect, behaviourType = type, useSound = true };

        Play(command);
        Assert.Equal(new[] { shown }, effect.Shown);
    }

    [Fact]
    public void HeartScreenEffectCommand_WithoutEffectDestroyAndColor()
    {
        // With no effect set, Execute does not reach Continue, so the command is still executing
        // afterwards.
        var alone = new HeartScreenEffectCommand(IntPtr.Zero);
        alone.Execute();
        Assert.True(alone.IsExecuting);

        var effect = new HeartScreenEffect();
        // Destroying a Show command records nothing; destroying a Clear command that was never
        // played records the clear and then a hide with duration -1.
        UnityEngine.Object.Destroy(new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = effect, behaviourType = HeartScreenEffectCommand.EffectBehaviourType.Show });
        Assert.Empty(effect.Shown);
        UnityEngine.Object.Destroy(new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = effect, behaviourType = HeartScreenEffectCommand.EffectBehaviourType.Clear });
        Assert.Equal(new[] { "heart cleared", "heart hidden, duration -1" }, effect.Shown);

        Color color = alone.GetButtonColor();
        // 0xFD is 253, so red is 253/255.
        Assert.Equal((0xFD / 255f, 235 / 255f, 1f, 1f), (color.r, color.g, color.b, color.a));
    }

    /// <summary>
    /// Notes how many lines the character had said when the white-out was hidden.
    /// </summary>
    private class HideProbe : IWhiteOutEffect
    {
        public BaseTalkingCharacter Character;
        /// <summary>
        /// -1 means Hide was never called, -2 that it was called without immediately; otherwise it
        /// is the number of lines said before it.
        /// </summary>
        public int LinesBeforeHide = -1;

        /// <summary>
        /// Both fades throw, so any fade that KillEnemyCommand starts fails instead of recording.
        /// </summary>
        public UniTask ShowAsync(float duration) => throw new NotSupportedException();

        public UniTask HideAsync(float duration) => throw new NotSupportedException();

        public void Hide(bool immediately) => LinesBeforeHide = immediately ? Character.Said.Count : -2;
    }

    [Fact]
    public void KillEnemyCommand_TalksHidesTheWhiteOutAtOnceThenTalksThenContinues()
    {
        var character = new BaseTalkingCharacter();
        var probe = new HideProbe { Character = character };
        var command = new KillEnemyCommand(IntPtr.Zero) { character = character, _whiteOutEffect = probe };

        Play(command);
        Assert.Equal(new[] { "Chara11 line 2", "Chara11 line 10" }, character.Said);
        Assert.Equal(1, probe.LinesBeforeHide);

        // Without a white-out effect the command still says both lines and continues.
        var alone = new KillEnemyCommand(IntPtr.Zero) { character = new BaseTalkingCharacter() };
        Play(alone);
        Assert.Equal(new[] { "Chara11 line 2", "Chara11 line 10" }, alone.character.Said);
    }
}
