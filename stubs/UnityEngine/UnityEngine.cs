// Stand-in for the Unity engine's types that the commands use; the engine itself is not rebuilt.
using System;
using System.Reflection;

namespace UnityEngine;

public class Object : Il2CppSystem.Object
{
    public Object(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Sends the object its OnDestroy message, found by name as the engine does.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.GetType().GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(obj, null);
    }
}

public struct Color
{
    public float r;
    public float g;
    public float b;
    public float a;

    public Color(float r, float g, float b, float a)
    {
        this.r = r;
        this.g = g;
        this.b = b;
        this.a = a;
    }
}

public struct Color32
{
    public byte r;
    public byte g;
    public byte b;
    public byte a;

    public Color32(byte r, byte g, byte b, byte a)
    {
        this.r = r;
        this.g = g;
        this.b = b;
        this.a = a;
    }

    public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
}

public sealed class SerializeField : Attribute
{
}

public sealed class HideInInspector : Attribute
{
}

public class ParticleSystem : Object
{
    public ParticleSystem(nint pointer)
        : base(pointer)
    {
    }
}
