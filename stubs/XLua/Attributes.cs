// Stand-in for xLua's configuration attributes (XLua namespace). xLua's code generator reads them to
// decide which types get wrappers, hotfix hooks and bridges; here they only mark the code, which is
// all the game does with them.
using System;

namespace XLua
{
    /// <summary>How a [Hotfix] type's hooks keep script state.</summary>
    public enum HotfixFlag
    {
        Stateless,
    }

    /// <summary>Marks a type or member whose methods a Lua hotfix may replace.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public class HotfixAttribute : Attribute
    {
        public HotfixFlag Flag { get; }

        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
            Flag = flag;
        }
    }

    /// <summary>What the generator makes for a [LuaCallCSharp] type.</summary>
    public enum GenFlag
    {
        No,
    }

    /// <summary>Marks a type or member that Lua scripts call.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public GenFlag Flag { get; }

        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
            Flag = flag;
        }
    }

    /// <summary>Marks a delegate or interface type that C# gets from Lua.</summary>
    [AttributeUsage(AttributeTargets.Delegate | AttributeTargets.Interface)]
    public class CSharpCallLuaAttribute : Attribute
    {
    }

    /// <summary>Marks a member that is kept away from Lua.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class BlackListAttribute : Attribute
    {
    }

    /// <summary>Marks a member for which no wrapper code is generated.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public class DoNotGenAttribute : Attribute
    {
    }

    /// <summary>Marks a member that is never passed to Lua.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public class DoNotToLuaAttribute : Attribute
    {
    }

    /// <summary>Marks a value type that crosses to Lua without boxing.</summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum)]
    public class GCOptimizeAttribute : Attribute
    {
    }

    /// <summary>Marks a static method that native Lua calls back (a lua_CSFunction).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type Type { get; }

        public MonoPInvokeCallbackAttribute(Type type)
        {
            Type = type;
        }
    }
}
