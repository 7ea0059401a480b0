// Part of the xLua stand-in: the error a script raised, thrown to the C# caller of LuaEnv.DoString, a
// LuaTable call or a delegate bound to a script function.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }
}
