/*
 * Exposes a Fungus command that lives in the IL2CPP runtime to managed code through Il2CppInterop.
 * The static constructor resolves the native class, its two fields and three methods once. The
 * properties then read and write the fields at the object pointer plus each field's offset.
 * Execute, GetSummary and the parameterless constructor forward to the native methods through
 * il2cpp_runtime_invoke and rethrow any native exception as a managed one.
 */
using System;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.FungusExtension.Commands;

public class ControlParticleEffectCommand : Command
{
	/// <summary>
	/// The controlType getter reinterprets the raw field memory as this enum, so members map to
	/// native values by position and reordering them changes what each stored number decodes to.
	/// </summary>
	public enum ParticleControlType
	{
		Play,
		StopEmit,
		StopAndClear
	}

	private static readonly nint NativeFieldInfoPtr_particleSystem;

	private static readonly nint NativeFieldInfoPtr_controlType;

	private static readonly nint NativeMethodInfoPtr_Execute_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe ParticleSystem particleSystem
	{
		get
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The native field holds a pointer-sized object reference, read at the object's
			// address plus the field offset.
			nint fieldPointer = *(nint*)((byte*)objectPointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_particleSystem));
			// A zero pointer means no ParticleSystem is assigned, so null is returned instead of a
			// wrapper around nothing.
			if (fieldPointer == 0L)
			{
				return null;
			}
			// Each read builds a new wrapper, so two reads of the same field give distinct managed
			// objects.
			return new ParticleSystem(fieldPointer);
		}
		set
		{
			nint item = IL2CPP.Il2CppObjectBaseToPtr(value);
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the IL2CPP collector sees the new
			// reference; a null value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_particleSystem)), item);
		}
	}

	public unsafe ParticleControlType controlType
	{
		get
		{
			// The enum is stored inline in the object, so this is a direct value read with no null
			// case.
			return *(ParticleControlType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_controlType));
		}
		set
		{
			*(ParticleControlType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_controlType)) = value;
		}
	}

	static ControlParticleEffectCommand()
	{
		Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.FungusExtension.Commands.dll", "ST.FungusExtension.Commands", "ControlParticleEffectCommand");
		// Class initialization runs before the field and method lookups so the native statics are
		// ready.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr);
		NativeFieldInfoPtr_particleSystem = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr, "particleSystem");
		NativeFieldInfoPtr_controlType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr, "controlType");
		NativeMethodInfoPtr_Execute_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr, 100663306);
		NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr, 100663307);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr, 100663308);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public ControlParticleEffectCommand(nint pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893247, XrefRangeEnd = 893253, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void Execute()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception = default;
		// Resolving through the object's virtual table lets an override on the native runtime type
		// run.
		nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Execute_Public_Virtual_Void_0);
		IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893253, XrefRangeEnd = 893258, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override string GetSummary()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception = default;
		nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0);
		nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The returned native string is converted to a managed string.
		return IL2CPP.Il2CppStringToManaged(result);
	}

	[CallerCount(28)]
	[CachedScanResults(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ControlParticleEffectCommand()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ControlParticleEffectCommand>.NativeClassPtr))
	{
		nint exception = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
}
