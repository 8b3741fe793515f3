/*
 * Wraps a command class that lives in the IL2CPP runtime, so managed code can read and write its
 * fields and call its methods through a native object pointer. The static constructors look up the
 * native class, field and method handles once. Each property adds a field's offset to the object
 * pointer to read or write it. Each method passes its arguments as pointers to
 * il2cpp_runtime_invoke and rethrows any native exception. The nested type exposes the saved state
 * of the asynchronous OnEnter routine: its step counter, builder, owning command, input action,
 * callback and awaiter.
 */
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem;
using Il2CppSystem.Runtime.CompilerServices;
using ST.Visuals.Components;
using UnityEngine.InputSystem;

namespace ST.FungusExtension.Commands;

/// <summary>
/// Extends the Fungus Command type; every member here works on the native instance that the base
/// wrapper's Pointer refers to.
/// </summary>
public unsafe class GameClearCommand : Command
{
	/// <summary>
	/// Wraps the native state machine of OnEnter, a value type, so its method calls unbox the
	/// object pointer first. The attribute carries the same nested name that the static constructor
	/// looks up.
	/// </summary>
	[ObfuscatedName("ST.FungusExtension.Commands.GameClearCommand/<OnEnter>d__6")]
	public sealed class _OnEnter_d__6 : ValueType
	{
		/// <summary>
		/// Holds a field handle resolved in the static constructor; accessors turn it into a byte
		/// offset with il2cpp_field_get_offset on every access.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___t__builder;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeFieldInfoPtr__inputAction_5__2;

		private static readonly nint NativeFieldInfoPtr__action_5__3;

		private static readonly nint NativeFieldInfoPtr___u__1;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Step counter of the routine, read and written as a raw 32-bit int at its offset; being a
		/// plain value, it needs no write barrier.
		/// </summary>
		public int __1__state
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)pointer;
			}
			set
			{
				*(int*)(base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Boxes the builder struct found at that offset into a new object of the builder's native
		/// class; there is no setter, so the wrapper cannot write the builder back.
		/// </summary>
		public AsyncVoidMethodBuilder __t__builder
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				return new AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr, pointer));
			}
		}

		/// <summary>
		/// Reference field: a zero pointer in the slot comes back as null, otherwise the pointer is
		/// wrapped. The setter stores through il2cpp_gc_wbarrier_set_field so the collector sees
		/// the new reference, and storing null writes a zero pointer.
		/// </summary>
		public GameClearCommand __4__this
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				nint fieldValue = *(nint*)pointer;
				return (fieldValue == 0) ? null : new GameClearCommand(fieldValue);
			}
			set
			{
				nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Input action the routine holds across awaits; it uses the same null and write-barrier
		/// handling as the owner field.
		/// </summary>
		public InputAction _inputAction_5__2
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction_5__2);
				nint fieldValue = *(nint*)pointer;
				return (fieldValue == 0) ? null : new InputAction(fieldValue);
			}
			set
			{
				nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Callback delegate for input events that the routine keeps between steps; a zero slot
		/// reads as null.
		/// </summary>
		public Action<InputAction.CallbackContext> _action_5__3
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_5__3);
				nint fieldValue = *(nint*)pointer;
				return (fieldValue == 0) ? null : new Action<InputAction.CallbackContext>(fieldValue);
			}
			set
			{
				nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_5__3), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Awaiter of the pending UniTask, boxed from the struct at its offset the same way as the
		/// builder, with no setter.
		/// </summary>
		public global::Cysharp.Threading.Tasks.UniTask.Awaiter __u__1
		{
			get
			{
				nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
				return new global::Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, pointer));
			}
		}

		/// <summary>
		/// Steps the routine by calling the native MoveNext with no arguments.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893318, XrefRangeEnd = 893348, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// The unboxed pointer is passed as the instance because a value type's method expects
			// its field data, not the boxed object header. A non-zero exc after the call means the
			// native side threw.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public void SetStateMachine(IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint* args = stackalloc nint[1];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Resolves the nested class under the outer class pointer and runs its native class
		/// initializer before looking up members. Fields are found by their exact native names,
		/// angle brackets included, and the two methods by metadata token.
		/// </summary>
		static _OnEnter_d__6()
		{
			Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "<OnEnter>d__6");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr__inputAction_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<inputAction>5__2");
			NativeFieldInfoPtr__action_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<action>5__3");
			NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, "<>u__1");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, 100663320);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_OnEnter_d__6>.NativeClassPtr, 100663321);
		}

		/// <summary>
		/// Wraps an existing native struct box without allocating anything; every accessor relies
		/// on this pointer being valid.
		/// </summary>
		public _OnEnter_d__6(nint pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Field and method handles for the command itself, filled in by the static constructor before
	/// any instance member can use them.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__creditRollController;

	private static readonly nint NativeFieldInfoPtr__mainMenuProhibit;

	private static readonly nint NativeFieldInfoPtr__mainMenuPermit;

	private static readonly nint NativeFieldInfoPtr__inputActionAsset;

	private static readonly nint NativeFieldInfoPtr__gameClear;

	private static readonly nint NativeFieldInfoPtr__source;

	private static readonly nint NativeFieldInfoPtr_didSkip;

	private static readonly nint NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_Skip_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Exit_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__OnEnter_b__6_0_Private_Void_CallbackContext_0;

	/// <summary>
	/// Credit roll controller reference; a zero slot reads as null, and writes go through the GC
	/// write barrier.
	/// </summary>
	public CreditRollController _creditRollController
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__creditRollController);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new CreditRollController(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__creditRollController), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Interface-typed field: a non-zero pointer is wrapped in the interface wrapper type, which is
	/// built straight from the pointer.
	/// </summary>
	public global::ST.MainMenu.Domain.IMainMenuProhibit _mainMenuProhibit
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainMenuProhibit);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new global::ST.MainMenu.Domain.IMainMenuProhibit(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainMenuProhibit), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern as the prohibit field, for the permit interface.
	/// </summary>
	public global::ST.MainMenu.Domain.IMainMenuPermit _mainMenuPermit
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainMenuPermit);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new global::ST.MainMenu.Domain.IMainMenuPermit(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainMenuPermit), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Input action asset reference, with the same null and write-barrier handling as the other
	/// reference fields.
	/// </summary>
	public InputActionAsset _inputActionAsset
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new InputActionAsset(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Game clear reference, read and written like the other reference fields.
	/// </summary>
	public global::ST.Stage.FrameworksAndDrivers.GameClear _gameClear
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gameClear);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new global::ST.Stage.FrameworksAndDrivers.GameClear(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gameClear), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Cancellation token source stored on the command; assigning null clears the native slot.
	/// </summary>
	public global::Il2CppSystem.Threading.CancellationTokenSource _source
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__source);
			nint fieldValue = *(nint*)pointer;
			return (fieldValue == 0) ? null : new global::Il2CppSystem.Threading.CancellationTokenSource(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__source), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Stored as a single byte. The getter treats any non-zero byte as true, and the setter writes
	/// exactly 1 or 0; for example, a raw byte of 2 reads back as true.
	/// </summary>
	public bool didSkip
	{
		get
		{
			nint pointer = base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_didSkip);
			return *(byte*)pointer != 0;
		}
		set
		{
			*(sbyte*)(base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_didSkip)) = (sbyte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// Looks up the override of OnEnter on the object's actual native class with
	/// il2cpp_object_get_virtual_method, so a subclass override runs; the other methods here invoke
	/// their handle directly.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893348, XrefRangeEnd = 893354, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override void OnEnter()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native Skip method directly, with no virtual lookup and no arguments; any native
	/// exception is rethrown here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893354, XrefRangeEnd = 893355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public void Skip()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Skip_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native Exit method directly; it fails in the same way as Skip when the native side
	/// throws.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893355, XrefRangeEnd = 893357, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public void Exit()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Exit_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The chained constructor first allocates a new native object of this class and wraps it. Only
	/// then is the native parameterless constructor invoked on it, so the pointer is set before any
	/// native initialization runs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893357, XrefRangeEnd = 893364, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public GameClearCommand()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards an input callback to the native handler. CallbackContext is a struct, so its box is
	/// unboxed and the pointer to its data fills the single argument slot.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public void _OnEnter_b__6_0(InputAction.CallbackContext c)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* args = stackalloc nint[1];
		args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(c));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnEnter_b__6_0_Private_Void_CallbackContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Finds the native class by assembly, namespace and type name, and runs its class initializer.
	/// It then resolves the seven field handles by name and the five method handles by metadata
	/// token; a member left unresolved here cannot be reached through this wrapper.
	/// </summary>
	static GameClearCommand()
	{
		Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.FungusExtension.Commands.dll", "ST.FungusExtension.Commands", "GameClearCommand");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr);
		NativeFieldInfoPtr__creditRollController = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_creditRollController");
		NativeFieldInfoPtr__mainMenuProhibit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_mainMenuProhibit");
		NativeFieldInfoPtr__mainMenuPermit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_mainMenuPermit");
		NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_inputActionAsset");
		NativeFieldInfoPtr__gameClear = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_gameClear");
		NativeFieldInfoPtr__source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "_source");
		NativeFieldInfoPtr_didSkip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, "didSkip");
		NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr_Skip_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, 100663316);
		NativeMethodInfoPtr_Exit_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, 100663318);
		NativeMethodInfoPtr__OnEnter_b__6_0_Private_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GameClearCommand>.NativeClassPtr, 100663319);
	}

	/// <summary>
	/// Wraps an already existing native command object; both the nested routine's owner getter and
	/// the allocating constructor go through this path.
	/// </summary>
	public GameClearCommand(nint pointer)
		: base(pointer)
	{
	}
}
