/*
 * Read-only contracts that list types for generation, GC optimization and reflection; each
 * BlackList entry is itself a string list, and AdditionalProperties maps types to string lists.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    public interface GenConfig
    {
        List<Type> LuaCallCSharp { get; }

        List<Type> CSharpCallLua { get; }

        List<List<string>> BlackList { get; }
    }

    public interface GCOptimizeConfig
    {
        List<Type> TypeList { get; }

        Dictionary<Type, List<string>> AdditionalProperties { get; }
    }

    public interface ReflectionConfig
    {
        List<Type> ReflectionUse { get; }
    }
}
