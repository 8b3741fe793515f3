/*
 * Wraps a native Fungus command object that holds a target dot-per-pixel value, a duration, a
 * DOTween ease, a wait-until-finished flag and a pixel-per-unit controller. Each of these is
 * exposed as a property over native memory. The static constructor resolves the class and all
 * handles once. Each accessor then addresses its field as the object address plus the field's
 * runtime offset. OnEnter, OnEnd, the constructor and the float-returning helper are forwarded to
 * il2cpp_runtime_invoke with this object as the target, and any native exception is rethrown as a
 * managed exception.
 */
using System;
using DG.Tweening;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Cameras.Domain;

namespace ST.FungusExtension.Commands;

public class ChangeCameraSizeCommand : Command
{
	/// <summary>
	/// The static constructor looks up each field handle by name, and the properties below use
	/// their offsets.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_targetDotPerPixel;

	private static readonly nint NativeFieldInfoPtr_duration;

	private static readonly nint NativeFieldInfoPtr_ease;

	private static readonly nint NativeFieldInfoPtr_waitUntilFinished;

	private static readonly nint NativeFieldInfoPtr__controller;

	private static readonly nint NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnEnd_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// This handle is used by _OnEnter_b__5_0 below, which calls the method directly on this
	/// object.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__OnEnter_b__5_0_Private_Single_0;

	private static readonly nint NativeMethodInfoPtr__OnEnter_b__5_1_Private_Void_Single_0;

	public unsafe float targetDotPerPixel
	{
		get
		{
			return *(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetDotPerPixel)));
		}
		set
		{
			*(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetDotPerPixel))) = value;
		}
	}

	public unsafe float duration
	{
		get
		{
			return *(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_duration)));
		}
		set
		{
			*(float*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_duration))) = value;
		}
	}

	public unsafe Ease ease
	{
		get
		{
			return *(Ease*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ease)));
		}
		set
		{
			*(Ease*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ease))) = value;
		}
	}

	public unsafe bool waitUntilFinished
	{
		get
		{
			// The native bool takes one byte, so any nonzero byte reads as true. The setter writes
			// a managed bool into that same byte.
			return *(byte*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_waitUntilFinished))) != 0;
		}
		set
		{
			*(bool*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_waitUntilFinished))) = value;
		}
	}

	public unsafe IPixelPerUnitController _controller
	{
		get
		{
			// The field holds a reference, so the getter reads a native pointer. A zero pointer
			// returns null instead of a wrapper around nothing.
			nint value = *(nint*)((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__controller)));
			if (!(value == IntPtr.Zero))
			{
				// Each read builds a new wrapper around the same native pointer, so two reads give
				// distinct managed objects.
				return new IPixelPerUnitController(value);
			}
			return null;
		}
		set
		{
			// The store goes through il2cpp_gc_wbarrier_set_field so the runtime's garbage
			// collector records the new reference. A plain pointer write would bypass that
			// barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__controller)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893209, XrefRangeEnd = 893237, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnEnter()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The method is looked up through the object's own class, so an override in a native
		// subclass runs instead of this class's entry.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe void OnEnd()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// OnEnd is invoked with its handle directly rather than through the vtable, so this
		// class's native OnEnd always runs.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnd_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893237, XrefRangeEnd = 893238, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ChangeCameraSizeCommand()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// il2cpp_object_new in the chained call allocates the native object, and this line runs
		// the native constructor on it.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893238, XrefRangeEnd = 893242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float _OnEnter_b__5_0()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The method is called directly by handle with no arguments. The runtime returns the float
		// boxed, and the next lines unbox it.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnEnter_b__5_0_Private_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return *(float*)IL2CPP.il2cpp_object_unbox(result);
	}

	static ChangeCameraSizeCommand()
	{
		// The class pointer must be set and its static initialiser run before the field and method
		// lookups below, which all take this class pointer.
		Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.FungusExtension.Commands.dll", "ST.FungusExtension.Commands", "ChangeCameraSizeCommand");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr);
		NativeFieldInfoPtr_targetDotPerPixel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, "targetDotPerPixel");
		NativeFieldInfoPtr_duration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, "duration");
		NativeFieldInfoPtr_ease = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, "ease");
		NativeFieldInfoPtr_waitUntilFinished = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, "waitUntilFinished");
		NativeFieldInfoPtr__controller = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, "_controller");
		// Method handles are found by metadata token, and field handles above are found by name.
		NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, 100663301u);
		NativeMethodInfoPtr_OnEnd_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, 100663302u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, 100663303u);
		NativeMethodInfoPtr__OnEnter_b__5_0_Private_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, 100663304u);
		NativeMethodInfoPtr__OnEnter_b__5_1_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeCameraSizeCommand>.NativeClassPtr, 100663305u);
	}

	/// <summary>
	/// Wraps an existing native object at pointer, with no allocation and no native constructor
	/// call.
	/// </summary>
	public ChangeCameraSizeCommand(IntPtr pointer)
		: base(pointer)
	{
	}
}
