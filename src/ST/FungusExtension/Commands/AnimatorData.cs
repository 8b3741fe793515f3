using Il2CppInterop.Runtime;
using Il2CppSystem;

namespace ST.FungusExtension.Commands;

/// <summary>
/// Value-type proxy for the native AnimatorData struct. Instances wrap a boxed copy.
/// </summary>
public sealed class AnimatorData : ValueType
{
	static AnimatorData()
	{
		Il2CppClassPointerStore<AnimatorData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.FungusExtension.Commands.dll", "ST.FungusExtension.Commands", "AnimatorData");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimatorData>.NativeClassPtr);
	}

	public AnimatorData(nint pointer)
		: base(pointer)
	{
	}
}
