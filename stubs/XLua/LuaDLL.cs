// Stand-in for xLua's LuaDLL: the Lua C API functions that the generated wrappers and bridges call, and
// the lua_CSFunction delegate. Each acts on the real Lua 5.4 state (KeraLua) behind the LuaEnv.
using System;
using System.Text;

namespace XLua.LuaDLL
{
    /// <summary>A C# function that Lua calls: it reads its arguments from L and returns how many results it pushed.</summary>
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        /// <summary>The same kind of function, named through the class (some wrappers alias LuaDLL to XLua.LuaDLL.Lua).</summary>
        public delegate int lua_CSFunction(IntPtr L);

        internal static KeraLua.Lua State(IntPtr L)
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(L);
            if (state == null)
                throw new ArgumentException("no Lua state", nameof(L));
            state.Encoding = Encoding.UTF8;
            return state;
        }

        public static int lua_gettop(IntPtr L)
        {
            return State(L).GetTop();
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            State(L).SetTop(newTop);
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)State(L).Type(index);
        }

        /// <summary>
        /// Pushes the error handler and then the function kept under func_ref, and returns the
        /// handler's index: arguments follow the function, results land at the returned index + 1.
        /// </summary>
        public static int pcall_prepare(IntPtr L, int error_func_ref, int func_ref)
        {
            KeraLua.Lua state = State(L);
            state.RawGetInteger(KeraLua.LuaRegistry.Index, error_func_ref);
            int errFunc = state.GetTop();
            state.RawGetInteger(KeraLua.LuaRegistry.Index, func_ref);
            return errFunc;
        }

        /// <summary>
        /// Raises a Lua error with the message, prefixed with the script position, once the C#
        /// function that calls this returns to Lua; callers write `return luaL_error(L, msg)`.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            KeraLua.Lua state = State(L);
            state.Where(1);
            state.PushString(message);
            state.Concat(2);
            CSFunctions.RaiseOnReturn(L);
            return 1;
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            State(L).PushBoolean(value);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return State(L).ToBoolean(index);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            State(L).PushInteger(value);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)State(L).ToInteger(index);
        }

        public static void xlua_pushuint(IntPtr L, uint value)
        {
            State(L).PushInteger(value);
        }

        public static uint xlua_touint(IntPtr L, int index)
        {
            return (uint)State(L).ToInteger(index);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            State(L).PushInteger(value);
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            return State(L).ToInteger(index);
        }

        /// <summary>Lua integers are signed 64-bit: values above long.MaxValue keep their bits and read back the same through a ulong.</summary>
        public static void lua_pushuint64(IntPtr L, ulong value)
        {
            State(L).PushInteger(unchecked((long)value));
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            State(L).PushNumber(value);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return State(L).ToNumber(index);
        }

        /// <summary>Pushes the string, or nil for null.</summary>
        public static void lua_pushstring(IntPtr L, string value)
        {
            KeraLua.Lua state = State(L);
            if (value == null)
                state.PushNil();
            else
                state.PushString(value);
        }

        /// <summary>The string at index (a number is turned into one, as in C), or null for any other value.</summary>
        public static string lua_tostring(IntPtr L, int index)
        {
            KeraLua.Lua state = State(L);
            if (!state.IsStringOrNumber(index))
                return null;
            return state.ToString(index, false);
        }

        /// <summary>The bytes of the string at index, or null when it is not a string or number.</summary>
        public static byte[] lua_tobytes(IntPtr L, int index)
        {
            KeraLua.Lua state = State(L);
            if (!state.IsStringOrNumber(index))
                return null;
            return state.ToBuffer(index, false);
        }

        public static bool xlua_is_eq_str(IntPtr L, int index, string str)
        {
            KeraLua.Lua state = State(L);
            if (state.Type(index) != KeraLua.LuaType.String)
                return false;
            return state.ToString(index, false) == str;
        }

        public static void lua_pushlightuserdata(IntPtr L, IntPtr value)
        {
            State(L).PushLightUserData(value);
        }
    }
}
