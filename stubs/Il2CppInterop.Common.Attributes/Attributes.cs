// Stand-in for Il2CppInterop's attributes on generated proxies: markers that carry the generator's notes.
using System;

namespace Il2CppInterop.Common.Attributes;

public sealed class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}

public sealed class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart;
    public int RefRangeEnd;
    public int XrefRangeStart;
    public int XrefRangeEnd;
    public long MetadataInitTokenRva;
    public long MetadataInitFlagRva;
}

public sealed class ObfuscatedNameAttribute : Attribute
{
    public ObfuscatedNameAttribute(string obfuscatedName)
    {
    }
}
