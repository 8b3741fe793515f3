/*
 * Wraps a native Fungus command object held by the IL2CPP runtime, so managed code can read its
 * animatorData field, read and write its speed field, and call its OnEnter, GetButtonColor and
 * GetSummary methods. The static constructor resolves the native class, the field handles and the
 * method handles once, and stores them in readonly statics. Each property accessor finds its field
 * at the object's native address plus that field's runtime offset. Each method wrapper passes its
 * cached handle to il2cpp_runtime_invoke and turns any native exception into a managed one.
 */
using System;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.FungusExtension.Commands;

public class AnimatorSpeedControlCommand : Command
{
	/// <summary>
	/// The static constructor looks this handle up by field name, and the animatorData getter uses
	/// its offset to find the field in the native object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_animatorData;

	private static readonly nint NativeFieldInfoPtr_speed;

	/// <summary>
	/// Method handles are resolved by metadata token in the static constructor, and the wrappers
	/// below pass them to the runtime.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetButtonColor_Public_Virtual_Color_0;

	private static readonly nint NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe AnimatorData animatorData
	{
		get
		{
			// AnimatorData is a value type stored inline, so the getter boxes the bytes at the
			// field's address into a native object and wraps that box. There is no setter, so this
			// property only reads the field.
			return new AnimatorData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AnimatorData>.NativeClassPtr, (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animatorData))));
		}
	}

	public unsafe float speed
	{
		get
		{
			// The float is read straight from native memory at the object address plus the field
			// offset, and the setter writes to the same address.
			return *(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_speed)));
		}
		set
		{
			*(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_speed))) = value;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893187, XrefRangeEnd = 893195, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnEnter()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// il2cpp_object_get_virtual_method resolves the handle through the object's own class, so
		// an override in a native subclass runs instead of this class's entry.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		// If the native call set the exception pointer, that exception is rethrown here as a
		// managed one.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe override Color GetButtonColor()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetButtonColor_Public_Virtual_Color_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The runtime returns the Color boxed, and unboxing gives a pointer to its fields, which
		// are read as a managed Color.
		return *(Color*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893195, XrefRangeEnd = 893209, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override string GetSummary()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The native call returns a string object, and this line converts it to a managed string.
		return IL2CPP.Il2CppStringToManaged(result);
	}

	static AnimatorSpeedControlCommand()
	{
		// The native class is resolved by assembly, namespace and name, and its static initialiser
		// runs before any field or method lookup.
		Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.FungusExtension.Commands.dll", "ST.FungusExtension.Commands", "AnimatorSpeedControlCommand");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr);
		NativeFieldInfoPtr_animatorData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, "animatorData");
		NativeFieldInfoPtr_speed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, "speed");
		NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, 100663297u);
		NativeMethodInfoPtr_GetButtonColor_Public_Virtual_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, 100663298u);
		NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, 100663299u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr, 100663300u);
	}

	/// <summary>
	/// Wraps an existing native object at pointer without allocating or constructing anything.
	/// </summary>
	public AnimatorSpeedControlCommand(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(28)]
	[CachedScanResults(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AnimatorSpeedControlCommand()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimatorSpeedControlCommand>.NativeClassPtr))
	{
		// The chained constructor call has already allocated a native object with
		// il2cpp_object_new. This body runs the native constructor on that object and rethrows any
		// exception it raises.
		IntPtr exception = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
}
