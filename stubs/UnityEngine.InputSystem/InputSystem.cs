// Stand-in for Unity's Input System types as Il2CppInterop proxies.
namespace UnityEngine.InputSystem;

public class InputAction : Il2CppSystem.Object
{
    public InputAction(nint pointer)
        : base(pointer)
    {
    }

    public sealed class CallbackContext : Il2CppSystem.ValueType
    {
        public CallbackContext(nint pointer)
            : base(pointer)
        {
        }
    }
}

/// <summary>
/// Derives straight from Object here; Unity's InputActionAsset derives from ScriptableObject.
/// </summary>
public class InputActionAsset : Object
{
    public InputActionAsset(nint pointer)
        : base(pointer)
    {
    }
}
