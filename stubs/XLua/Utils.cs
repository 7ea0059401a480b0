// Stand-in for xLua's Utils: what the generated wrappers (src/XLua/CSObjectWrap) call to register a type.
// BeginObjectRegister/EndObjectRegister build the metatable of the type's objects (methods, getters and
// setters; reflection answers for the rest), BeginClassRegister/EndClassRegister build its class table
// (constants, static getters, the constructor) and put it under CS.Namespace.Type, on the real Lua state.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public static class Utils
    {
        // Stack positions between BeginObjectRegister and EndObjectRegister.
        public const int OBJ_META_IDX = -4;
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;

        // Stack positions between BeginClassRegister and EndClassRegister: the class table, its
        // metatable (-3), the static getters, and the static setters (-1).
        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;

        /// <summary>Pushes the objects' metatable, then the method, getter and setter tables.</summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            state.CreateTable(0, meta_count + 8);
            state.CreateTable(0, method_count);
            state.CreateTable(0, getter_count);
            state.CreateTable(0, setter_count);
        }

        /// <summary>
        /// Sets the metatable's __index and __newindex from the tables filled since
        /// BeginObjectRegister and keeps it for the type's objects; pops the four tables.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            int top = state.GetTop();
            int meta = top - 3, methods = top - 2, getters = top - 1, setters = top;
            LuaEnv env = translator.luaEnv;

            // The other metamethods of NLua's objects (collection, tostring, the mark NLua knows its
            // objects by) stay, unless the wrapper registered its own.
            translator.PushReflectionMetatable(L);
            state.PushNil();
            while (state.Next(-2))
            {
                string key = state.Type(-2) == KeraLua.LuaType.String ? state.ToString(-2, false) : null;
                bool own = key == "__index" || key == "__newindex" || key == "cache" || key == "__name";
                state.PushCopy(-2);
                bool registered = state.RawGet(meta) != KeraLua.LuaType.Nil;
                state.Pop(1);
                if (own || registered)
                {
                    state.Pop(1);
                    continue;
                }
                state.PushCopy(-2);
                state.Insert(-2);
                state.RawSet(meta);
            }
            state.Pop(1);
            // NLua's reflection lookup caches what it finds in the metatable's cache table.
            state.NewTable();
            state.SetField(meta, "cache");
            state.PushString(type.FullName);
            state.SetField(meta, "__name");

            int errFunc = env.PushHelper(L, "objindexer");
            state.PushCopy(methods);
            state.PushCopy(getters);
            PushFunction(L, csIndexer);
            PushFunction(L, arrayIndexer);
            PushFallback(L, translator, base_type, "__index");
            env.Call(L, 5, 1, errFunc, top);
            state.SetField(meta, "__index");
            state.Pop(1);

            errFunc = env.PushHelper(L, "objnewindexer");
            state.PushCopy(setters);
            PushFunction(L, csNewIndexer);
            PushFunction(L, arrayNewIndexer);
            PushFallback(L, translator, base_type, "__newindex");
            env.Call(L, 4, 1, errFunc, top);
            state.SetField(meta, "__newindex");
            state.Pop(1);

            state.PushCopy(meta);
            translator.SetTypeMetatable(type, state.Ref(KeraLua.LuaRegistry.Index));
            state.SetTop(top - 4);
        }

        /// <summary>
        /// Pushes the class table, its metatable (calling the class runs creator, with the class
        /// table as argument 1), then the static getter and setter tables.
        /// </summary>
        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            state.CreateTable(0, class_field_count);
            state.CreateTable(0, 3);
            if (creator != null)
            {
                CSFunctions.Push(L, creator);
                state.SetField(-2, "__call");
            }
            state.CreateTable(0, static_getter_count);
            state.CreateTable(0, static_setter_count);
        }

        /// <summary>
        /// Finishes the class table (registered fields first, then static getters and setters, then
        /// reflection on the type) and puts it under CS at the type's full name; pops the four tables.
        /// </summary>
        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            int top = state.GetTop();
            int cls = top - 3, meta = top - 2, getters = top - 1, setters = top;
            LuaEnv env = translator.luaEnv;
            string fqn = type.FullName.Replace('+', '.');

            int errFunc = env.PushHelper(L, "import");
            state.PushString(type.FullName);
            env.Call(L, 1, 1, errFunc, top);
            int reflected = state.GetTop();

            errFunc = env.PushHelper(L, "clsindexer");
            state.PushCopy(getters);
            state.PushCopy(reflected);
            env.Call(L, 2, 1, errFunc, top);
            state.SetField(meta, "__index");
            state.Pop(1);

            errFunc = env.PushHelper(L, "clsnewindexer");
            state.PushCopy(setters);
            state.PushCopy(reflected);
            env.Call(L, 2, 1, errFunc, top);
            state.SetField(meta, "__newindex");
            state.Pop(1);

            state.PushCopy(meta);
            state.SetMetaTable(cls);

            errFunc = env.PushHelper(L, "setclass");
            state.PushString(fqn);
            state.PushCopy(cls);
            env.Call(L, 2, 0, errFunc, top);
            state.SetTop(top - 4);
        }

        /// <summary>table[name] = func, for the table at idx (one of the *_IDX positions).</summary>
        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            idx = state.AbsIndex(idx);
            state.PushString(name);
            CSFunctions.Push(L, func);
            state.RawSet(idx);
        }

        /// <summary>table[name] = obj, for the table at idx (one of the *_IDX positions).</summary>
        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            idx = state.AbsIndex(idx);
            state.PushString(name);
            translator.PushAny(L, obj);
            state.RawSet(idx);
        }

        private static void PushFunction(IntPtr L, lua_CSFunction function)
        {
            if (function == null)
                LuaDLL.Lua.State(L).PushNil();
            else
                CSFunctions.Push(L, function);
        }

        /// <summary>The base type's metamethod when a wrapper registered it, else NLua's reflection one.</summary>
        private static void PushFallback(IntPtr L, ObjectTranslator translator, Type baseType, string name)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            int reference;
            if (baseType != null && translator.TryGetTypeMetatable(baseType, out reference))
                state.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
            else
                translator.PushReflectionMetatable(L);
            state.GetField(-1, name);
            state.Remove(-2);
        }
    }
}
