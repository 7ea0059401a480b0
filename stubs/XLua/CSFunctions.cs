// Part of the xLua stand-in: turns the lua_CSFunction delegates of the generated wrappers into C functions
// of the real Lua state (KeraLua), and raises the Lua error that LuaDLL.Lua.luaL_error leaves behind.
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

namespace XLua
{
    internal static class CSFunctions
    {
        [ThreadStatic] private static bool raiseOnReturn;

        // The native side keeps only a function pointer, so every wrapper delegate stays referenced here.
        private static readonly Dictionary<lua_CSFunction, KeraLua.LuaFunction> wrapped = new Dictionary<lua_CSFunction, KeraLua.LuaFunction>();

        internal static void RaiseOnReturn(IntPtr L)
        {
            raiseOnReturn = true;
        }

        internal static KeraLua.LuaFunction Wrap(lua_CSFunction function)
        {
            lock (wrapped)
            {
                KeraLua.LuaFunction native;
                if (!wrapped.TryGetValue(function, out native))
                {
                    native = L => Call(function, L);
                    wrapped.Add(function, native);
                }
                return native;
            }
        }

        internal static void Push(IntPtr L, lua_CSFunction function)
        {
            LuaDLL.Lua.State(L).PushCFunction(Wrap(function));
        }

        /// <summary>
        /// Runs the C# function. An exception it lets out, or a luaL_error it returned, becomes a Lua
        /// error, raised here, outside any catch block.
        /// </summary>
        private static int Call(lua_CSFunction function, IntPtr L)
        {
            raiseOnReturn = false;
            string failure = null;
            int results = 0;
            try
            {
                results = function(L);
            }
            catch (Exception e)
            {
                failure = "c# exception:" + e;
            }
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            if (failure != null)
            {
                state.PushString(failure);
                return state.Error();
            }
            if (raiseOnReturn)
            {
                raiseOnReturn = false;
                return state.Error();
            }
            return results;
        }
    }
}
