// Stand-in for xLua's LuaBase: a C# handle on a Lua value (a table or a function) kept in the
// registry of a LuaEnv's Lua state, released by Dispose.
using System;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        /// <summary>Lua's LUA_NOREF: a handle that holds no value.</summary>
        internal const int NoReference = -2;

        protected int luaReference;
        protected LuaEnv luaEnv;
        private bool disposed;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        /// <summary>Pushes the value this handle keeps onto L.</summary>
        internal void Push(IntPtr L)
        {
            LuaDLL.Lua.State(L).RawGetInteger(KeraLua.LuaRegistry.Index, luaReference);
        }

        internal LuaEnv Env
        {
            get { return luaEnv; }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (luaEnv != null && luaReference != NoReference)
                luaEnv.Release(luaReference);
        }
    }
}
