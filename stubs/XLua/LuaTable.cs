// Stand-in for xLua's LuaTable: a C# handle on a table of the real Lua state; values set here are kept
// by Lua, and GetInPath walks "a.b.c" and converts what it finds (a script function becomes a delegate).
using System;

namespace XLua
{
    public class LuaTable : LuaBase
    {
        internal LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>table[key] = value, as a script would write it (metamethods apply).</summary>
        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
                int errFunc = luaEnv.PushHelper(L, "set");
                Push(L);
                luaEnv.translator.PushAny(L, key);
                luaEnv.translator.PushAny(L, value);
                luaEnv.Call(L, 3, 0, errFunc, oldTop);
                LuaDLL.Lua.lua_settop(L, oldTop);
            }
        }

        /// <summary>
        /// The value at a dotted path below this table ("Bag.init" is table.Bag.init) as a T, or
        /// default(T) when a step of the path is nil.
        /// </summary>
        public T GetInPath<T>(string path)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
                int errFunc = luaEnv.PushHelper(L, "getinpath");
                Push(L);
                LuaDLL.Lua.lua_pushstring(L, path);
                luaEnv.Call(L, 2, 1, errFunc, oldTop);
                object value = luaEnv.translator.GetObject(L, -1, typeof(T));
                LuaDLL.Lua.lua_settop(L, oldTop);
                return value == null ? default(T) : (T)value;
            }
        }

        public void SetMetaTable(LuaTable metaTable)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                KeraLua.Lua state = LuaDLL.Lua.State(L);
                Push(L);
                metaTable.Push(L);
                state.SetMetaTable(-2);
                state.Pop(1);
            }
        }
    }
}
