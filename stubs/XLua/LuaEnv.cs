// Stand-in for xLua's LuaEnv: one real Lua 5.4 state (NLua over KeraLua). It runs scripts (DoString),
// feeds `require` from the loaders added with AddLoader, makes tables, and lets scripts reach C# types as
// CS.Namespace.Type (static members, constructors and objects through NLua's reflection, or through a
// generated wrapper once one is registered with Utils).
using System;
using System.Collections.Generic;
using System.Text;
using XLua.LuaDLL;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        /// <summary>Turns a require name into the bytes of the script, or null when this loader has none; it may change the name the chunk is known by.</summary>
        public delegate byte[] CustomLoader(ref string filepath);

        public IntPtr rawL;
        public ObjectTranslator translator;
        /// <summary>Serialises all use of the Lua state: hold it around every call into Lua.</summary>
        public readonly object luaEnvLock = new object();

        internal int errorFuncRef;
        internal readonly NLua.Lua nlua;
        internal readonly KeraLua.Lua state;
        private readonly int helpersRef;
        private readonly List<CustomLoader> customLoaders = new List<CustomLoader>();
        private LuaTable global;
        private bool disposed;

        private const string InitChunk = @"
local findtype, searcher = ...
local luanet = luanet
local helpers = {}

helpers.errorhandler = function(e) return debug.traceback(e, 2) end
helpers.set = function(t, k, v) t[k] = v end
helpers.getinpath = function(t, path)
    local v = t
    for key in string.gmatch(path, '[^%.]+') do
        if v == nil then return nil end
        v = v[key]
    end
    return v
end

-- CS.A.B.C: a namespace is a table that fills itself on first use; a name that is a type becomes the type.
local assemblies = {}
local space_meta = {}
local function import(fqn)
    local asm, name = findtype(fqn)
    if asm == nil then return nil end
    if not assemblies[asm] then
        luanet.load_assembly(asm)
        assemblies[asm] = true
    end
    return luanet.import_type(name)
end
space_meta.__index = function(space, key)
    local path = rawget(space, '.fqn')
    local fqn = path and (path .. '.' .. key) or key
    local v = import(fqn)
    if v == nil then
        v = setmetatable({ ['.fqn'] = fqn }, space_meta)
    end
    rawset(space, key, v)
    return v
end
CS = setmetatable({}, space_meta)
helpers.import = import

-- A generated wrapper's class table takes the type's place under CS.
helpers.setclass = function(fqn, cls)
    local space = CS
    local path
    for key in string.gmatch(fqn, '[^%.]+%.') do
        key = string.sub(key, 1, -2)
        path = path and (path .. '.' .. key) or key
        local next_space = rawget(space, key)
        if next_space == nil then
            next_space = setmetatable({ ['.fqn'] = path }, space_meta)
            rawset(space, key, next_space)
        end
        if type(next_space) ~= 'table' then return end
        space = next_space
    end
    rawset(space, string.match(fqn, '[^%.]+$'), cls)
end

-- Metamethods of a wrapped type's objects and class table: registered members first, then what the
-- wrapper's indexers find, then the fallback (the base type's wrapper, or reflection).
helpers.objindexer = function(methods, getters, csindexer, arrayindexer, fallback)
    return function(obj, key)
        local m = methods[key]
        if m ~= nil then return m end
        local g = getters[key]
        if g ~= nil then return g(obj) end
        if arrayindexer ~= nil and math.type(key) == 'integer' then return arrayindexer(obj, key) end
        if csindexer ~= nil then
            local found, value = csindexer(obj, key)
            if found then return value end
        end
        return fallback(obj, key)
    end
end
helpers.objnewindexer = function(setters, csnewindexer, arraynewindexer, fallback)
    return function(obj, key, value)
        local s = setters[key]
        if s ~= nil then return s(obj, value) end
        if arraynewindexer ~= nil and math.type(key) == 'integer' then return arraynewindexer(obj, key, value) end
        if csnewindexer ~= nil and csnewindexer(obj, key, value) then return end
        return fallback(obj, key, value)
    end
end
helpers.clsindexer = function(getters, fallback)
    return function(cls, key)
        local g = getters[key]
        if g ~= nil then return g() end
        if fallback ~= nil then return fallback[key] end
        return nil
    end
end
helpers.clsnewindexer = function(setters, fallback)
    return function(cls, key, value)
        local s = setters[key]
        if s ~= nil then return s(value) end
        if fallback ~= nil then
            fallback[key] = value
        else
            rawset(cls, key, value)
        end
    end
end

table.insert(package.searchers, 2, searcher)
return helpers
";

        public LuaEnv()
        {
            nlua = new NLua.Lua();
            state = nlua.State;
            state.Encoding = Encoding.UTF8;
            rawL = state.Handle;
            translator = new ObjectTranslator(this);
            ObjectTranslatorPool.Instance.Add(rawL, translator);

            if (state.LoadString(InitChunk, "xlua_init") != KeraLua.LuaStatus.OK)
                throw new LuaException(state.ToString(-1, false));
            CSFunctions.Push(rawL, FindType);
            CSFunctions.Push(rawL, Searcher);
            if (state.PCall(2, 1, 0) != KeraLua.LuaStatus.OK)
                throw new LuaException(state.ToString(-1, false));
            helpersRef = state.Ref(KeraLua.LuaRegistry.Index);

            state.RawGetInteger(KeraLua.LuaRegistry.Index, helpersRef);
            state.GetField(-1, "errorhandler");
            errorFuncRef = state.Ref(KeraLua.LuaRegistry.Index);
            state.Pop(1);
        }

        /// <summary>The global table.</summary>
        public LuaTable Global
        {
            get
            {
                lock (luaEnvLock)
                {
                    if (global == null)
                    {
                        state.RawGetInteger(KeraLua.LuaRegistry.Index, (long)KeraLua.LuaRegistryIndex.Globals);
                        global = new LuaTable(state.Ref(KeraLua.LuaRegistry.Index), this);
                    }
                    return global;
                }
            }
        }

        /// <summary>Adds a loader that `require` asks, in the order added, before Lua's own searchers look at files.</summary>
        public void AddLoader(CustomLoader loader)
        {
            lock (luaEnvLock)
            {
                customLoaders.Add(loader);
            }
        }

        /// <summary>
        /// Runs chunk (named chunkName in error messages) and returns what it returns. With env, the
        /// chunk's globals are read from and written to env instead of the global table.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            lock (luaEnvLock)
            {
                IntPtr L = rawL;
                int oldTop = state.GetTop();
                state.RawGetInteger(KeraLua.LuaRegistry.Index, errorFuncRef);
                int errFunc = oldTop + 1;
                if (state.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != KeraLua.LuaStatus.OK)
                {
                    string message = state.ToString(-1, false);
                    state.SetTop(oldTop);
                    throw new LuaException(message);
                }
                if (env != null)
                {
                    env.Push(L);
                    // The chunk's first upvalue is its _ENV.
                    if (state.SetUpValue(-2, 1) == null)
                        state.Pop(1);
                }
                Call(L, 0, -1, errFunc, oldTop);
                int count = state.GetTop() - errFunc;
                object[] results = new object[count];
                for (int i = 0; i < count; i++)
                    results[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                state.SetTop(oldTop);
                return results;
            }
        }

        public LuaTable NewTable()
        {
            lock (luaEnvLock)
            {
                state.NewTable();
                return new LuaTable(state.Ref(KeraLua.LuaRegistry.Index), this);
            }
        }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (disposed)
                    return;
                disposed = true;
                ObjectTranslatorPool.Instance.Remove(rawL);
                nlua.Dispose();
                rawL = IntPtr.Zero;
            }
        }

        /// <summary>
        /// pcall of the function below the nArgs arguments on top of L, with the handler at errFunc.
        /// On a script error the stack goes back to resetTop and the error is thrown; else the status
        /// (LUA_OK) is returned.
        /// </summary>
        internal int Call(IntPtr L, int nArgs, int nResults, int errFunc, int resetTop)
        {
            KeraLua.Lua thread = LuaDLL.Lua.State(L);
            KeraLua.LuaStatus status = thread.PCall(nArgs, nResults, errFunc);
            if (status != KeraLua.LuaStatus.OK)
            {
                string message = thread.IsStringOrNumber(-1) ? thread.ToString(-1, false)
                    : "error object is a " + thread.TypeName(thread.Type(-1)) + " value";
                thread.SetTop(resetTop);
                throw new LuaException(message);
            }
            return (int)status;
        }

        /// <summary>Pushes the error handler, then the helper function called name; returns the handler's index.</summary>
        internal int PushHelper(IntPtr L, string name)
        {
            KeraLua.Lua thread = LuaDLL.Lua.State(L);
            thread.RawGetInteger(KeraLua.LuaRegistry.Index, errorFuncRef);
            int errFunc = thread.GetTop();
            thread.RawGetInteger(KeraLua.LuaRegistry.Index, helpersRef);
            thread.GetField(-1, name);
            thread.Remove(-2);
            return errFunc;
        }

        internal void Release(int reference)
        {
            lock (luaEnvLock)
            {
                if (!disposed)
                    state.Unref(KeraLua.LuaRegistry.Index, reference);
            }
        }

        private static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        /// <summary>findtype(fqn): the assembly and full name of the C# type called fqn, or nothing.</summary>
        private static int FindType(IntPtr L)
        {
            string name = LuaDLL.Lua.lua_tostring(L, 1);
            Type type = null;
            lock (typesByName)
            {
                if (!typesByName.TryGetValue(name, out type))
                {
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        type = assembly.GetType(name, false);
                        if (type != null)
                            break;
                    }
                    typesByName[name] = type;
                }
            }
            if (type == null)
                return 0;
            LuaDLL.Lua.lua_pushstring(L, type.Assembly.FullName);
            LuaDLL.Lua.lua_pushstring(L, type.FullName);
            return 2;
        }

        /// <summary>
        /// The searcher `require` asks before Lua's own: the first loader that has the name gives the
        /// chunk; without one it tells require where it looked.
        /// </summary>
        private static int Searcher(IntPtr L)
        {
            LuaEnv env = ObjectTranslatorPool.Instance.Find(L).luaEnv;
            string name = LuaDLL.Lua.lua_tostring(L, 1);
            KeraLua.Lua thread = LuaDLL.Lua.State(L);
            foreach (CustomLoader loader in env.customLoaders.ToArray())
            {
                string filepath = name;
                byte[] bytes = loader(ref filepath);
                if (bytes == null)
                    continue;
                if (thread.LoadBuffer(bytes, "@" + filepath) != KeraLua.LuaStatus.OK)
                    return LuaDLL.Lua.luaL_error(L, "error loading module " + name + " from CustomLoader, " + thread.ToString(-1, false));
                LuaDLL.Lua.lua_pushstring(L, filepath);
                return 2;
            }
            LuaDLL.Lua.lua_pushstring(L, "\n\tno such file '" + name + "' in CustomLoaders!");
            return 1;
        }
    }
}
