/*
 * Exposes LoadingManager to Lua through xLua. __Register installs two methods and a read/write
 * loadingWindow property on the instance side, and a constructor on the class side. Each instance
 * callback looks up the translator for the Lua state and reads its target object from stack slot
 * 1. Callbacks return how many values they pushed for Lua. Any C# exception, or an argument shape
 * that no branch matches, is turned into a Lua error by luaL_error.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class LoadingManagerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoadingManager);
            // The counts 2, 1 and 1 match the two method entries, one getter and one setter
            // registered below, so adding a member means raising the matching count too.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartLoading", _m_StartLoading);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndLoading", _m_EndLoading);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "loadingWindow", _g_get_loadingWindow);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "loadingWindow", _s_set_loadingWindow);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Calling the class table from Lua, as in LoadingManager(), is routed to
            // __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua passes the class table itself as the only argument, so the stack top is 1. A
                // constructor call with any extra argument falls through to the invalid-arguments
                // error.
                if (Lua.lua_gettop(L) == 1)
                {
                    LoadingManager instance = new LoadingManager();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to LoadingManager constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_StartLoading(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingManager self = (LoadingManager)translator.FastGetCSObj(L, 1);
                int paramCount = Lua.lua_gettop(L);

                // For obj:StartLoading(true) the stack holds self and true, so the top is 2 and
                // true is passed on. For obj:StartLoading() the top is 1 and false is used. A
                // non-boolean second argument matches neither branch and raises an error.
                if (paramCount == 2 && Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool screenOn = Lua.lua_toboolean(L, 2);
                    self.StartLoading(screenOn);
                    return 0;
                }
                if (paramCount == 1)
                {
                    self.StartLoading(false);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to LoadingManager.StartLoading!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_EndLoading(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingManager self = (LoadingManager)translator.FastGetCSObj(L, 1);
                int paramCount = Lua.lua_gettop(L);

                // Assignable checks that slot 2 can become an Action, such as a Lua function,
                // before GetDelegate builds it. With no second argument EndLoading receives null.
                if (paramCount == 2 && translator.Assignable<Action>(L, 2))
                {
                    Action endCallback = translator.GetDelegate<Action>(L, 2);
                    self.EndLoading(endCallback);
                    return 0;
                }
                if (paramCount == 1)
                {
                    self.EndLoading(null);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to LoadingManager.EndLoading!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_loadingWindow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingManager self = (LoadingManager)translator.FastGetCSObj(L, 1);
                // The getter pushes exactly one value, which is why it returns 1 after the try
                // block.
                translator.Push(L, self.loadingWindow);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_loadingWindow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingManager self = (LoadingManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a UI_Loading before it is stored. The setter pushes
                // nothing and returns 0.
                self.loadingWindow = (UI_Loading)translator.GetObject(L, 2, typeof(UI_Loading));
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
