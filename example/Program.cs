// The start: plays every command as the game would, doing the host's part and nothing more. It binds
// on the IL2CPP stand-in the native bodies that the proxies call (each answers from the command's own
// native fields), hands the managed commands the game's components (stand-ins), runs each command and
// prints what came back.
using System;
using System.Threading;
using CriwareExtensions;
using Fungus;
using Il2CppInterop.Runtime;
using MELRERO.FungusExtension.Commands;
using MELRERO.Stage.ApplicationBusinessRules;
using MELRERO.Times.Domain;
using ST.Cameras.Domain;
using ST.Effects.ApplicationBusinessRules;
using ST.FungusExtension.Commands;
using ST.Stage.FrameworksAndDrivers;
using ST.Visuals.Components;
using UnityEngine;
using UnityEngine.InputSystem;

namespace FungusExtension.Commands.Example;

/// <summary>
/// Main runs each command inside Run, so a command that throws is counted and the next one still
/// runs, and the exit code reports whether any failed.
/// </summary>
public static unsafe class Program
{
    /// <summary>
    /// Incremented only in Run's catch; Main turns a nonzero count into exit code 1.
    /// </summary>
    private static int failures;

    /// <summary>
    /// Allocates a zeroed native object of a class looked up by name in Game.dll's Game namespace;
    /// in the stub model the class is made on first lookup, so any name works and the same name
    /// always gives the same class.
    /// </summary>
    private static nint NewObject(string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Game.dll", "Game", name));

    /// <summary>
    /// Each channel is printed with up to three decimals, so 161/255 prints as 0.631 and 1 prints
    /// as 1.
    /// </summary>
    private static string Text(Color color) => $"({color.r:0.###}, {color.g:0.###}, {color.b:0.###}, {color.a:0.###})";

    /// <summary>
    /// Any exception from play, including one raised for a native failure, is caught and printed
    /// with the command's name, so one failing command does not stop the others.
    /// </summary>
    private static void Run(string name, Func<string> play)
    {
        try
        {
            Console.WriteLine($"{name}: {play()}");
        }
        catch (Exception e)
        {
            failures++;
            Console.WriteLine($"{name} did not run: {e.Message}");
        }
    }

    // The flowchart's part: Execute, then wait for the command to call Continue.
    private static void Play(Command command)
    {
        command.Execute();
        // IsExecuting turns false when the command calls Continue; SpinUntil gives up after 3000
        // ms and returns false, which becomes a TimeoutException that Run counts as a failure.
        if (!SpinWait.SpinUntil(() => !command.IsExecuting, 3000))
            throw new TimeoutException("it did not continue");
    }

    public static int Main()
    {
        Run("TurnBackPreStage", () =>
        {
            // Reading NativeClassPtr first runs the proxy type's static constructor through the
            // pointer store, so the class pointer is set before it is used.
            nint klass = Il2CppClassPointerStore<TurnBackPreStage>.NativeClassPtr;
            // The model hands out field offsets by name per class, so this is the same offset the
            // proxy reads and writes for _historyStageTransition; a field asked for first on a
            // class gets the first slot after the two-pointer header, 16 on a 64-bit process.
            int transition = NativeHost.Offset(klass, "_historyStageTransition");
            nint turnedBackTo = 0;
            // Bodies are bound before the command exists so the native calls the proxy makes find
            // them; an unbound token makes the model's invoke report a missing method.
            NativeHost.Bind(klass, 100663331, (self, args) => 0);
            // This body copies the pointer held in the command's native _historyStageTransition
            // slot, so the check below is true only if the proxy stored the transition there and
            // OnEnter reached this body.
            NativeHost.Bind(klass, 100663330, (self, args) => turnedBackTo = *(nint*)(self + transition));
            var command = new TurnBackPreStage { _historyStageTransition = new HistoryStageTransition(NewObject("HistoryStageTransition")) };
            command.OnEnter();
            return $"OnEnter turned back through the stored transition: {turnedBackTo == command._historyStageTransition.Pointer}";
        });

        Run("WaitCommand", () =>
        {
            nint klass = Il2CppClassPointerStore<WaitCommand>.NativeClassPtr;
            int waitTime = NativeHost.Offset(klass, "waitTime");
            // This body writes 1 into the native waitTime slot; defaultTime shows 1 if
            // constructing the command reached it, and 0 from the zeroed allocation otherwise.
            NativeHost.Bind(klass, 100663334, (self, args) => { *(float*)(self + waitTime) = 1f; return 0; });
            NativeHost.Bind(klass, 100663332, (self, args) => 0);
            // The summary is built from the native slot, so after waitTime is set to 2 it reads
            // "Wait 2 sec".
            NativeHost.Bind(klass, 100663333, (self, args) => IL2CPP.ManagedStringToIl2Cpp($"Wait {*(float*)(self + waitTime)} sec"));
            var command = new WaitCommand();
            float defaultTime = command.waitTime;
            command.waitTime = 2f;
            command._timeCounter = new TimeCounter(NewObject("TimeCounter"));
            command._inputActionAsset = new InputActionAsset(NewObject("InputActionAsset"));
            command.OnEnter();

            nint machineClass = Il2CppClassPointerStore<WaitCommand._OnEnter_d__3>.NativeClassPtr;
            // The offset is taken relative to the state machine's unboxed data, which is how a
            // body receives a value type and which starts one header (two pointers) after the
            // object, so an object offset of 16 becomes 0 on a 64-bit process.
            int state = NativeHost.Offset(machineClass, "<>1__state") - 2 * sizeof(nint);
            // Each call of this body adds 1 to the state, which starts at 0 in the zeroed
            // allocation, so the printed step counts how often MoveNext reached it.
            NativeHost.Bind(machineClass, 100663335, (self, args) => { *(int*)(self + state) += 1; return 0; });
            // The state machine is allocated natively and pointed at the command through __4__this
            // before MoveNext runs.
            var machine = new WaitCommand._OnEnter_d__3(IL2CPP.il2cpp_object_new(machineClass)) { __4__this = command };
            machine.MoveNext();
            return $"waitTime {defaultTime} then {command.waitTime}, summary \"{command.GetSummary()}\", time counter set: {command._timeCounter != null}, state machine at step {machine.__1__state}";
        });

        Run("AnimatorSpeedControlCommand", () =>
        {
            nint klass = Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr;
            int speed = NativeHost.Offset(klass, "speed");
            NativeHost.Bind(klass, 100663300, (self, args) => { *(float*)(self + speed) = 1f; return 0; });
            NativeHost.Bind(klass, 100663297, (self, args) => 0);
            // Box allocates a native box of the class named after Color's assembly, namespace and
            // type and copies the four floats into its data, so the proxy can unbox the colour
            // (0.9, 0.7, 0.2, 1).
            NativeHost.Bind(klass, 100663298, (self, args) => NativeHost.Box(new Color(0.9f, 0.7f, 0.2f, 1f)));
            NativeHost.Bind(klass, 100663299, (self, args) => IL2CPP.ManagedStringToIl2Cpp($"Speed x{*(float*)(self + speed)}"));
            var command = new AnimatorSpeedControlCommand { speed = 1.5f };
            command.OnEnter();
            // animatorData is checked only for a nonzero pointer, that is, that the proxy wrapped
            // some native box.
            return $"summary \"{command.GetSummary()}\", colour {Text(command.GetButtonColor())}, animatorData boxed: {command.animatorData.Pointer != 0}";
        });

        Run("ChangeCameraSizeCommand", () =>
        {
            nint klass = Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr;
            int target = NativeHost.Offset(klass, "targetDotPerPixel");
            int wait = NativeHost.Offset(klass, "waitUntilFinished");
            NativeHost.Bind(klass, 100663303, (self, args) => 0);
            NativeHost.Bind(klass, 100663301, (self, args) => 0);
            // This body clears waitUntilFinished in the native slot, so the value printed after
            // OnEnd is false if OnEnd reached it and still true otherwise.
            NativeHost.Bind(klass, 100663302, (self, args) => { *(bool*)(self + wait) = false; return 0; });
            // Returns targetDotPerPixel boxed as a float, so with 3 set the size getter reads 3.
            NativeHost.Bind(klass, 100663304, (self, args) => NativeHost.Box(*(float*)(self + target)));
            var command = new ChangeCameraSizeCommand { targetDotPerPixel = 3f, duration = 0.5f, ease = DG.Tweening.Ease.OutSine, waitUntilFinished = true, _controller = new IPixelPerUnitController(NewObject("PixelPerUnitController")) };
            command.OnEnter();
            float size = command._OnEnter_b__5_0();
            command.OnEnd();
            return $"size getter {size}, duration {command.duration}, ease {command.ease}, waiting after OnEnd: {command.waitUntilFinished}";
        });

        Run("ControlParticleEffectCommand", () =>
        {
            nint klass = Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr;
            int control = NativeHost.Offset(klass, "controlType");
            // Stays empty unless a body records the control type, which shows whether Execute
            // reached native code.
            string executed = "";
            NativeHost.Bind(klass, 100663308, (self, args) => 0);
            // The native int at controlType is cast back to the enum, so StopEmit set through the
            // proxy prints as StopEmit.
            NativeHost.Bind(klass, 100663306, (self, args) => { executed = ((ControlParticleEffectCommand.ParticleControlType)(*(int*)(self + control))).ToString(); return 0; });
            NativeHost.Bind(klass, 100663307, (self, args) => IL2CPP.ManagedStringToIl2Cpp($"Particle {(ControlParticleEffectCommand.ParticleControlType)(*(int*)(self + control))}"));
            var command = new ControlParticleEffectCommand { particleSystem = new ParticleSystem(NewObject("ParticleSystem")), controlType = ControlParticleEffectCommand.ParticleControlType.StopEmit };
            command.Execute();
            return $"executed {executed}, summary \"{command.GetSummary()}\"";
        });

        Run("GameClearCommand", () =>
        {
            nint klass = Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr;
            int didSkip = NativeHost.Offset(klass, "didSkip");
            long pressed = 0;
            NativeHost.Bind(klass, 100663318, (self, args) => 0);
            NativeHost.Bind(klass, 100663315, (self, args) => 0);
            NativeHost.Bind(klass, 100663316, (self, args) => { *(bool*)(self + didSkip) = true; return 0; });
            NativeHost.Bind(klass, 100663317, (self, args) => 0);
            // args[0] points at the argument's data, read here as a long; with the boxed 1L passed
            // below it records 1 if the proxy hands over the unboxed data.
            NativeHost.Bind(klass, 100663319, (self, args) => { pressed = *(long*)args[0]; return 0; });
            var command = new GameClearCommand { _gameClear = new GameClear(NewObject("GameClear")) };
            command.OnEnter();
            // Box(1L) makes a native box whose data is the long 1, wrapped as a CallbackContext
            // proxy.
            command._OnEnter_b__6_0(new InputAction.CallbackContext(NativeHost.Box(1L)));
            command.Skip();
            command.Exit();
            return $"callback context {pressed}, didSkip {command.didSkip}, game clear set: {command._gameClear != null}";
        });

        // One white-out component is shared by the white-out and KillEnemy runs, so its Shown list
        // keeps both runs' entries and KillEnemy reads only the last.
        var whiteOut = new WhiteOutEffect();
        Run("WhiteOutEffectCommand", () =>
        {
            // ShowAndHide with these durations takes at least 0.2 + 0.1 + 0.2 = 0.5 s, well under
            // Play's 3 s limit.
            var command = new WhiteOutEffectCommand { _whiteOutEffect = whiteOut, screenMoveType = WhiteOutEffectCommand.ScreenMoveType.ShowAndHide, showDuration = 0.2f, waitDuration = 0.1f, hideDuration = 0.2f, useSound = true };
            Play(command);
            // SoundPlayer.Played is static, so the count covers every sound played in this process
            // so far.
            return $"\"{command.GetSummary()}\", colour {Text(command.GetButtonColor())}, screen: {string.Join("; ", whiteOut.Shown)}, sounds played: {SoundPlayer.Played.Count}";
        });

        var heart = new HeartScreenEffect();
        // The Clear command is made outside Run so it can still be destroyed after the run; one
        // effect serves all three commands, so Shown records them in play order.
        var clear = new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = heart, behaviourType = HeartScreenEffectCommand.EffectBehaviourType.Clear };
        Run("HeartScreenEffectCommand", () =>
        {
            Play(new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = heart, behaviourType = HeartScreenEffectCommand.EffectBehaviourType.Show, useSound = true });
            Play(new HeartScreenEffectCommand(IntPtr.Zero) { _heartScreenEffect = heart, behaviourType = HeartScreenEffectCommand.EffectBehaviourType.Hide });
            Play(clear);
            return $"colour {Text(clear.GetButtonColor())}, screen: {string.Join("; ", heart.Shown)}";
        });

        Run("KillEnemyCommand", () =>
        {
            var character = new BaseTalkingCharacter();
            Play(new KillEnemyCommand(IntPtr.Zero) { character = character, _whiteOutEffect = whiteOut });
            // Shown[^1] throws on an empty list, which Run then counts as a failure.
            return $"said {string.Join(", ", character.Said)}; screen: {whiteOut.Shown[^1]}";
        });

        // Destroy finds and calls OnDestroy by reflection; the tests expect destroying a Clear
        // command to add "heart cleared" and then "heart hidden, duration -1" to the effect.
        UnityEngine.Object.Destroy(clear);
        Console.WriteLine($"Heart after the Clear command was destroyed: {string.Join("; ", heart.Shown)}");
        Console.WriteLine(failures == 0 ? "Every command ran." : $"{failures} command(s) did not run.");
        // 0 when every Run succeeded, 1 otherwise.
        return failures == 0 ? 0 : 1;
    }
}
