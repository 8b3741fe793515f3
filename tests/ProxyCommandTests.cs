/*
 * Drives wrapper classes for native game commands through NativeHost and checks that their calls
 * and field accesses reach the native object. Each test takes a class pointer, looks up field
 * offsets by name with NativeHost.Offset, and binds lambdas under numbers that record their self
 * pointer, read a field at its offset or write one. It then drives the wrapper and compares what
 * the lambdas saw with the wrapper's own pointers and properties. A body must be bound before the
 * wrapper call that reaches it, including the parameterless constructor, which runs a bound body
 * as soon as the wrapper is built.
 */
using System;
using Il2CppInterop.Runtime;
using MELRERO.FungusExtension.Commands;
using MELRERO.Stage.ApplicationBusinessRules;
using MELRERO.Times.Domain;
using ST.Cameras.Domain;
using ST.FungusExtension.Commands;
using ST.Stage.FrameworksAndDrivers;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

namespace FungusExtension.Commands.Tests;

/// <summary>
/// The proxies on the IL2CPP stand-in; each test binds the native bodies it calls, as the game's
/// binary would hold them. The tests of this class run one at a time, as they share those bodies.
/// </summary>
public unsafe class ProxyCommandTests
{
    // A value type's method gets its unboxed data, which starts after the object header.
    private static readonly int Header = 2 * sizeof(nint);

    /// <summary>
    /// Allocates a bare native object of the named class in the Game namespace of Game.dll; the
    /// tests use these objects for their distinct pointers, which they store in fields and later
    /// compare or check for null.
    /// </summary>
    private static nint NewObject(string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Game.dll", "Game", name));

    [Fact]
    public void TurnBackPreStage_StoresTransitionAndRunsNativeOnEnter()
    {
        nint klass = Il2CppClassPointerStore<TurnBackPreStage>.NativeClassPtr;
        int field = NativeHost.Offset(klass, "_historyStageTransition");
        nint constructed = 0, entered = 0;
        // This body runs inside the parameterless constructor below, so it is bound first; the
        // recorded self must equal the new wrapper's Pointer.
        NativeHost.Bind(klass, 100663331, (self, args) => constructed = self);
        // Reading the field at its native offset inside OnEnter shows that the property setter
        // wrote the pointer into native memory before the call, not into managed state.
        NativeHost.Bind(klass, 100663330, (self, args) => entered = *(nint*)(self + field));
        var command = new TurnBackPreStage();
        var transition = new HistoryStageTransition(NewObject("HistoryStageTransition"));

        command._historyStageTransition = transition;
        command.OnEnter();
        Assert.Equal(command.Pointer, constructed);
        Assert.Equal(transition.Pointer, entered);
        Assert.Equal(transition.Pointer, command._historyStageTransition.Pointer);
        // Assigning null stores a zero pointer, and a zero reference field reads back as null
        // instead of as a wrapper around address zero.
        command._historyStageTransition = null;
        Assert.Null(command._historyStageTransition);
    }

    [Fact]
    public void WaitCommand_FieldsSummaryAndStateMachine()
    {
        nint klass = Il2CppClassPointerStore<WaitCommand>.NativeClassPtr;
        int waitTime = NativeHost.Offset(klass, "waitTime");
        nint entered = 0;
        // The constructor body writes 1 into waitTime, so the assertion on the fresh command shows
        // the field's default comes from the native constructor.
        NativeHost.Bind(klass, 100663334, (self, args) => { *(float*)(self + waitTime) = 1f; return 0; });
        // The summary is built from the live field, so setting waitTime to 3 below yields "Wait 3
        // sec".
        NativeHost.Bind(klass, 100663333, (self, args) => IL2CPP.ManagedStringToIl2Cpp($"Wait {*(float*)(self + waitTime)} sec"));
        NativeHost.Bind(klass, 100663332, (self, args) => entered = self);
        var command = new WaitCommand();
        Assert.Equal(1f, command.waitTime);
        var counter = new TimeCounter(NewObject("TimeCounter"));
        var asset = new InputActionAsset(NewObject("InputActionAsset"));

        command.waitTime = 3f;
        command._timeCounter = counter;
        command._inputActionAsset = asset;
        command.OnEnter();
        Assert.Equal("Wait 3 sec", command.GetSummary());
        Assert.Equal(command.Pointer, entered);
        Assert.Equal(counter.Pointer, command._timeCounter.Pointer);
        Assert.Equal(asset.Pointer, command._inputActionAsset.Pointer);

        nint machineClass = Il2CppClassPointerStore<WaitCommand._OnEnter_d__3>.NativeClassPtr;
        int state = NativeHost.Offset(machineClass, "<>1__state");
        nint data = 0, passed = 0;
        // The machine is a value type, so its methods receive a pointer to the unboxed data,
        // Header bytes past the object start; the offset is measured from the object start, so
        // subtracting Header reaches the state field. Starting from -1, one increment gives the 0
        // asserted below.
        NativeHost.Bind(machineClass, 100663335, (self, args) => { *(int*)(self + state - Header) += 1; return 0; });
        // SetStateMachine's self is the unboxed data pointer, and the first argument slot holds
        // the pointer of the machine passed in.
        NativeHost.Bind(machineClass, 100663336, (self, args) => { data = self; passed = *(nint*)args; return 0; });
        var machine = new WaitCommand._OnEnter_d__3(IL2CPP.il2cpp_object_new(machineClass));
        var action = new InputAction(NewObject("InputAction"));
        var stateMachine = new Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine(NewObject("StateMachine"));

        // Starting at -1 makes the increment in the bound MoveNext land on 0.
        machine.__1__state = -1;
        machine.__4__this = command;
        machine._action_5__2 = action;
        machine.MoveNext();
        machine.SetStateMachine(stateMachine);
        Assert.Equal(0, machine.__1__state);
        Assert.Equal(IL2CPP.il2cpp_object_unbox(machine.Pointer), data);
        Assert.Equal(stateMachine.Pointer, passed);
        Assert.Equal(command.Pointer, machine.__4__this.Pointer);
        Assert.Equal(action.Pointer, machine._action_5__2.Pointer);
        *(long*)(machine.Pointer + NativeHost.Offset(machineClass, "<>u__1")) = 5;
        Assert.Equal(5, *(long*)IL2CPP.il2cpp_object_unbox(machine.__u__1.Pointer));
        Assert.NotNull(machine.__t__builder);
    }

    [Fact]
    public void AnimatorSpeedControlCommand_SpeedDataColorAndSummary()
    {
        nint klass = Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr;
        int speed = NativeHost.Offset(klass, "speed");
        int data = NativeHost.Offset(klass, "animatorData");
        nint entered = 0;
        // The constructor sets speed to 1 and the first eight bytes of animatorData to 7.
        NativeHost.Bind(klass, 100663300, (self, args) => { *(float*)(self + speed) = 1f; *(long*)(self + data) = 7; return 0; });
        NativeHost.Bind(klass, 100663297, (self, args) => entered = self);
        // The native body returns the Color boxed; the wrapper unboxes it, and the red channel
        // echoes speed, so 2 gives (2, 0.5, 0.25, 1).
        NativeHost.Bind(klass, 100663298, (self, args) => NativeHost.Box(new Color(*(float*)(self + speed), 0.5f, 0.25f, 1f)));
        NativeHost.Bind(klass, 100663299, (self, args) => IL2CPP.ManagedStringToIl2Cpp($"Speed {*(float*)(self + speed)}"));
        var command = new AnimatorSpeedControlCommand();
        Assert.Equal(1f, command.speed);

        command.speed = 2f;
        // This value is read before the raw write of 8 below and still holds 7 afterwards, so the
        // getter's result does not track later changes to the field; a fresh read returns 8.
        AnimatorData animatorData = command.animatorData;
        *(long*)(command.Pointer + data) = 8;
        command.OnEnter();
        Color color = command.GetButtonColor();
        Assert.Equal(command.Pointer, entered);
        Assert.Equal(7, *(long*)IL2CPP.il2cpp_object_unbox(animatorData.Pointer));
        Assert.Equal(8, *(long*)IL2CPP.il2cpp_object_unbox(command.animatorData.Pointer));
        Assert.Equal((2f, 0.5f, 0.25f, 1f), (color.r, color.g, color.b, color.a));
        Assert.Equal("Speed 2", command.GetSummary());
    }

    [Fact]
    public void ChangeCameraSizeCommand_FieldsAndMethods()
    {
        nint klass = Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr;
        int target = NativeHost.Offset(klass, "targetDotPerPixel");
        int wait = NativeHost.Offset(klass, "waitUntilFinished");
        nint entered = 0;
        // The constructor sets waitUntilFinished to true, and the bound OnEnd clears it, which the
        // two assertions on that flag observe.
        NativeHost.Bind(klass, 100663303, (self, args) => { *(bool*)(self + wait) = true; return 0; });
        NativeHost.Bind(klass, 100663301, (self, args) => entered = self);
        NativeHost.Bind(klass, 100663302, (self, args) => { *(bool*)(self + wait) = false; return 0; });
        // The body returns a boxed float of twice targetDotPerPixel, so 4 gives 8.
        NativeHost.Bind(klass, 100663304, (self, args) => NativeHost.Box(*(float*)(self + target) * 2));
        var command = new ChangeCameraSizeCommand();
        Assert.True(command.waitUntilFinished);
        var controller = new IPixelPerUnitController(NewObject("PixelPerUnitController"));

        command.targetDotPerPixel = 4f;
        command.duration = 0.5f;
        // The enum goes in as its underlying value and is read back unchanged together with the
        // two floats.
        command.ease = DG.Tweening.Ease.InOutSine;
        command._controller = controller;
        command.OnEnter();
        Assert.Equal(command.Pointer, entered);
        Assert.Equal(8f, command._OnEnter_b__5_0());
        command.OnEnd();
        Assert.False(command.waitUntilFinished);
        Assert.Equal((4f, 0.5f, DG.Tweening.Ease.InOutSine), (command.targetDotPerPixel, command.duration, command.ease));
        Assert.Equal(controller.Pointer, command._controller.Pointer);
    }

    [Fact]
    public void ControlParticleEffectCommand_ExecutesWithItsNativeFields()
    {
        nint klass = Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr;
        int control = NativeHost.Offset(klass, "controlType");
        int particles = NativeHost.Offset(klass, "particleSystem");
        nint executed = 0;
        // An empty constructor body still has to be bound, because building the wrapper calls it.
        NativeHost.Bind(klass, 100663308, (self, args) => 0);
        // Execute records the particleSystem pointer found in native memory, showing that the
        // setter stored it before the call.
        NativeHost.Bind(klass, 100663306, (self, args) => executed = *(nint*)(self + particles));
        // The summary reads controlType as an int and prints its enum name, so StopAndClear yields
        // "StopAndClear".
        NativeHost.Bind(klass, 100663307, (self, args) => IL2CPP.ManagedStringToIl2Cpp(((ControlParticleEffectCommand.ParticleControlType)(*(int*)(self + control))).ToString()));
        var command = new ControlParticleEffectCommand();
        var particleSystem = new ParticleSystem(NewObject("ParticleSystem"));

        command.particleSystem = particleSystem;
        command.controlType = ControlParticleEffectCommand.ParticleControlType.StopAndClear;
        command.Execute();
        Assert.Equal(particleSystem.Pointer, executed);
        Assert.Equal("StopAndClear", command.GetSummary());
        Assert.Equal(ControlParticleEffectCommand.ParticleControlType.StopAndClear, command.controlType);
    }

    [Fact]
    public void GameClearCommand_FieldsMethodsAndStateMachine()
    {
        nint klass = Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr;
        int didSkip = NativeHost.Offset(klass, "didSkip");
        nint entered = 0, exited = 0;
        long context = 0;
        NativeHost.Bind(klass, 100663318, (self, args) => 0);
        NativeHost.Bind(klass, 100663315, (self, args) => entered = self);
        NativeHost.Bind(klass, 100663316, (self, args) => { *(bool*)(self + didSkip) = true; return 0; });
        NativeHost.Bind(klass, 100663317, (self, args) => exited = self);
        // The callback context is passed by value: the first argument slot points at its data,
        // whose first eight bytes hold the 42 boxed below.
        NativeHost.Bind(klass, 100663319, (self, args) => { context = *(long*)args[0]; return 0; });
        var command = new GameClearCommand();
        var gameClear = new GameClear(NewObject("GameClear"));
        var source = new Il2CppSystem.Threading.CancellationTokenSource(NewObject("CancellationTokenSource"));

        command._gameClear = gameClear;
        command._source = source;
        command._creditRollController = new ST.Visuals.Components.CreditRollController(NewObject("CreditRollController"));
        command._mainMenuProhibit = new ST.MainMenu.Domain.IMainMenuProhibit(NewObject("MainMenuProhibit"));
        command._mainMenuPermit = new ST.MainMenu.Domain.IMainMenuPermit(NewObject("MainMenuPermit"));
        command._inputActionAsset = new InputActionAsset(NewObject("InputActionAsset"));
        command.OnEnter();
        command.Skip();
        command._OnEnter_b__6_0(new InputAction.CallbackContext(NativeHost.Box(42L)));
        command.Exit();
        // OnEnter and Exit each saw the command itself as self.
        Assert.Equal((command.Pointer, command.Pointer, 42L), (entered, exited, context));
        Assert.True(command.didSkip);
        Assert.Equal((gameClear.Pointer, source.Pointer), (command._gameClear.Pointer, command._source.Pointer));
        Assert.NotNull(command._creditRollController);
        Assert.NotNull(command._mainMenuProhibit);
        Assert.NotNull(command._mainMenuPermit);
        Assert.NotNull(command._inputActionAsset);

        nint machineClass = Il2CppClassPointerStore<GameClearCommand._OnEnter_d__6>.NativeClassPtr;
        int state = NativeHost.Offset(machineClass, "<>1__state");
        nint passed = 0;
        // MoveNext sets the state to 2 outright, so the result does not depend on the state left
        // unset here.
        NativeHost.Bind(machineClass, 100663320, (self, args) => { *(int*)(self + state - Header) = 2; return 0; });
        // SetStateMachine(null) passes a zero pointer, which the assertion on passed confirms.
        NativeHost.Bind(machineClass, 100663321, (self, args) => passed = *(nint*)args);
        var machine = new GameClearCommand._OnEnter_d__6(IL2CPP.il2cpp_object_new(machineClass));
        var action = new Il2CppSystem.Action<InputAction.CallbackContext>(NewObject("Action"));

        machine.__4__this = command;
        machine._inputAction_5__2 = new InputAction(NewObject("InputAction"));
        machine._action_5__3 = action;
        machine.MoveNext();
        machine.SetStateMachine(null);
        Assert.Equal(2, machine.__1__state);
        Assert.Equal(0, passed);
        Assert.Equal(command.Pointer, machine.__4__this.Pointer);
        Assert.Equal(action.Pointer, machine._action_5__3.Pointer);
        Assert.NotNull(machine._inputAction_5__2);
        // These value-type fields are never assigned, yet they read back non-null, since their
        // getters box the field bytes; reference fields instead read back null when zero.
        Assert.NotNull(machine.__u__1);
        Assert.NotNull(machine.__t__builder);
    }

    [Fact]
    public void VirtualCallsRunTheSubclassBodyWhileDirectCallsRunTheirOwn()
    {
        nint klass = Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr;
        // NewSubclass derives a class from GameClearCommand; the wrapper below is built on an
        // object of that subclass.
        nint subclass = NativeHost.NewSubclass(klass);
        string ran = "";
        NativeHost.Bind(klass, 100663315, (self, args) => { ran += "base OnEnter;"; return 0; });
        NativeHost.Bind(klass, 100663316, (self, args) => { ran += "base Skip;"; return 0; });
        NativeHost.Bind(subclass, 100663315, (self, args) => { ran += "sub OnEnter;"; return 0; });
        NativeHost.Bind(subclass, 100663316, (self, args) => { ran += "sub Skip;"; return 0; });
        var command = new GameClearCommand(IL2CPP.il2cpp_object_new(subclass));

        command.OnEnter();
        command.Skip();
        // OnEnter runs the subclass body because it is dispatched through the object's class,
        // while Skip runs the body bound to the wrapper's own class.
        Assert.Equal("sub OnEnter;base Skip;", ran);

        // A subclass that binds no body of its own reaches its nearest parent's.
        nint particles = Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr;
        // Only the grandparent class binds a summary; the two subclasses bind nothing.
        NativeHost.Bind(particles, 100663307, (self, args) => IL2CPP.ManagedStringToIl2Cpp("parent summary"));
        var grandchild = new ControlParticleEffectCommand(IL2CPP.il2cpp_object_new(NativeHost.NewSubclass(NativeHost.NewSubclass(particles))));
        Assert.Equal("parent summary", grandchild.GetSummary());
    }

    [Fact]
    public void NativeFailuresComeBackAsIl2CppException()
    {
        nint klass = Il2CppClassPointerStore<TurnBackPreStage>.NativeClassPtr;
        // A managed exception thrown from a native body comes back to the caller as
        // Il2CppException carrying the same message.
        NativeHost.Bind(klass, 100663330, (self, args) => throw new InvalidOperationException("stage history is empty"));
        var thrown = Assert.Throws<Il2CppException>(() => new TurnBackPreStage(IL2CPP.il2cpp_object_new(klass)).OnEnter());
        Assert.Equal("stage history is empty", thrown.Message);

        nint camera = Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr;
        // Binding null leaves the number without a body; the failed call's message names the
        // number.
        NativeHost.Bind(camera, 100663302, null);
        thrown = Assert.Throws<Il2CppException>(() => new ChangeCameraSizeCommand(IL2CPP.il2cpp_object_new(camera)).OnEnd());
        Assert.Contains("100663302", thrown.Message);

        nint gameClear = Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr;
        // A null callback context throws NullReferenceException rather than Il2CppException.
        Assert.Throws<NullReferenceException>(() => new GameClearCommand(IL2CPP.il2cpp_object_new(gameClear))._OnEnter_b__6_0(null));
    }

    [Fact]
    public void ZeroReferenceFieldsOfAWrappedObjectReadBackNull()
    {
        // These objects come straight from il2cpp_object_new and are wrapped by pointer without
        // any field writes, so every field read here sees its initial zero bytes.
        var command = new GameClearCommand(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr));
        var wait = new WaitCommand(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WaitCommand>.NativeClassPtr));

        Assert.Null(command._gameClear);
        Assert.Null(command._source);
        // A zero bool field reads back false.
        Assert.False(command.didSkip);
        Assert.Null(wait._timeCounter);
        Assert.Null(new ChangeCameraSizeCommand(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr))._controller);
        Assert.Null(new ControlParticleEffectCommand(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr)).particleSystem);
    }
}
