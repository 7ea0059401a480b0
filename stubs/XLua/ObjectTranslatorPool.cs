// Stand-in for xLua's ObjectTranslatorPool: finds the ObjectTranslator of the LuaEnv that a Lua state
// (or one of its coroutines) belongs to.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public ObjectTranslator Find(IntPtr L)
        {
            IntPtr main = LuaDLL.Lua.State(L).MainThread.Handle;
            lock (translators)
            {
                ObjectTranslator translator;
                translators.TryGetValue(main, out translator);
                return translator;
            }
        }

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators)
            {
                translators[L] = translator;
            }
        }

        internal void Remove(IntPtr L)
        {
            lock (translators)
            {
                translators.Remove(L);
            }
        }
    }
}
