/*
 * Exposes the instance methods of SceneManager to Lua through XLua, plus a Lua-callable
 * constructor. __Register must run before Lua can use the type. It fills the object's method table
 * with twelve callbacks and sets __CreateInstance as the class constructor. Each callback finds
 * the ObjectTranslator for the Lua state, takes the target object from stack slot 1 and reads the
 * other arguments from slot 2 upward. It then calls the matching C# method and pushes zero or one
 * result. SetCurrentScene and Back choose an overload from the argument count and types, and every
 * C# exception is turned into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SceneManagerWrap
    {
        public SceneManagerWrap() { }

        public static void __Register(IntPtr L)
        {
            // The translator is looked up per Lua state, so the same wrapper works for any state
            // that has a translator in the pool.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SceneManager);
            // The arguments after the translator are the metamethod, method, getter and setter
            // counts; the 12 must equal the number of RegisterFunc calls below, so adding or
            // removing a method means changing it too.
            Utils.BeginObjectRegister(type, L, translator, 0, 12, 0, 0, -1);
            // Each name is the key Lua uses with colon syntax, for example manager:Init(), and
            // maps to the static callback beside it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RegScene", _m_RegScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnRegScene", _m_UnRegScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSceneByIndex", _m_GetSceneByIndex);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCurrentScene", _m_SetCurrentScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurrentScene", _m_GetCurrentScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLoginScene", _m_IsLoginScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPreScene", _m_GetPreScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceDestoryScene", _m_ForceDestoryScene);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Back", _m_Back);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLocked", _m_IsLocked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Tick", _m_Tick);

            // Passing null for every hook means member lookups on a SceneManager object go only
            // through the method table filled above.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Binds __CreateInstance as the constructor, so calling the class from Lua builds a
            // new SceneManager; the zeros mean no static getters or setters are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When the class is called from Lua, the class table itself is slot 1, so a top of
                // exactly 1 means no constructor arguments were given; any extra argument falls
                // through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SceneManager gen_ret = new SceneManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                // luaL_error raises the Lua error with the exception text, and the returned int
                // only satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SceneManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver from colon-call syntax; if it is not a SceneManager, the
                // cast throws and the catch below reports it as a Lua error.
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.Init();

                // Returning 0 tells Lua that Init produces no results.
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RegScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);
                // GetObject converts the second Lua argument to a BaseScene before the call; a
                // value of another type fails the cast and ends in the catch.
                BaseScene _scene = (BaseScene)translator.GetObject(L, 2, typeof(BaseScene));

                bool gen_ret = gen_to_be_invoked.RegScene(_scene);
                // The bool result is pushed as a Lua boolean, and the return of 1 reports that one
                // value is on the stack.
                LuaAPI.lua_pushboolean(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnRegScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);
                // The out-parameter Get converts the Lua value in slot 2 to the SceneType enum.
                SceneType _type;translator.Get(L, 2, out _type);

                bool gen_ret = gen_to_be_invoked.UnRegScene(_type);
                LuaAPI.lua_pushboolean(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSceneByIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);
                // GetSceneByIndex is keyed by a SceneType read from slot 2, not by a numeric
                // position.
                SceneType _type;translator.Get(L, 2, out _type);

                BaseScene gen_ret = gen_to_be_invoked.GetSceneByIndex(_type);
                // Push hands the returned scene object to Lua through the translator.
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetCurrentScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);



                // The count includes the receiver in slot 1, so it is one more than the number of
                // C# arguments.
                int gen_param_count = LuaAPI.lua_gettop(L);

                // The overloads are tried from longest to shortest. For example,
                // manager:SetCurrentScene(a, b, t1, t2) gives a top of 5 and picks the
                // four-argument overload, with t1 as the in transition and t2 as the out
                // transition.
                if (gen_param_count == 5 && translator.Assignable<SceneType>(L, 2) && translator.Assignable<SceneType>(L, 3) && translator.Assignable<ISceneTransition>(L, 4) && translator.Assignable<ISceneTransition>(L, 5))
                {
                    SceneType _new;translator.Get(L, 2, out _new);
                    SceneType _old;translator.Get(L, 3, out _old);
                    ISceneTransition _inChine = (ISceneTransition)translator.GetObject(L, 4, typeof(ISceneTransition));
                    ISceneTransition _outChine = (ISceneTransition)translator.GetObject(L, 5, typeof(ISceneTransition));

                    bool gen_ret = gen_to_be_invoked.SetCurrentScene( _new, _old, _inChine, _outChine );
                    LuaAPI.lua_pushboolean(L, gen_ret);

                    return 1;
                }
                // A top of 4 means two scene types and one transition, which goes to the
                // three-argument overload.
                if (gen_param_count == 4 && translator.Assignable<SceneType>(L, 2) && translator.Assignable<SceneType>(L, 3) && translator.Assignable<ISceneTransition>(L, 4))
                {
                    SceneType _new;translator.Get(L, 2, out _new);
                    SceneType _old;translator.Get(L, 3, out _old);
                    ISceneTransition _trans = (ISceneTransition)translator.GetObject(L, 4, typeof(ISceneTransition));

                    bool gen_ret = gen_to_be_invoked.SetCurrentScene( _new, _old, _trans );
                    LuaAPI.lua_pushboolean(L, gen_ret);

                    return 1;
                }
                // A top of 3 means only the new and old scene types are passed; any other count,
                // or a type check that fails, leaves the try block and reaches the
                // invalid-arguments error.
                if (gen_param_count == 3 && translator.Assignable<SceneType>(L, 2) && translator.Assignable<SceneType>(L, 3))
                {
                    SceneType _new;translator.Get(L, 2, out _new);
                    SceneType _old;translator.Get(L, 3, out _old);

                    bool gen_ret = gen_to_be_invoked.SetCurrentScene( _new, _old );
                    LuaAPI.lua_pushboolean(L, gen_ret);

                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // This line is reached only when no overload above matched, because each matching
            // branch returns and each exception returns from the catch.
            return LuaAPI.luaL_error(L, "invalid arguments to SceneManager.SetCurrentScene!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCurrentScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // GetCurrentScene takes no arguments, so the stack beyond the receiver is not read
                // here.
                BaseScene gen_ret = gen_to_be_invoked.GetCurrentScene(  );
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsLoginScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // Only the receiver is used; any extra Lua arguments are ignored.
                bool gen_ret = gen_to_be_invoked.IsLoginScene(  );
                LuaAPI.lua_pushboolean(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPreScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // The previous scene is pushed as a single result whatever it holds.
                BaseScene gen_ret = gen_to_be_invoked.GetPreScene(  );
                translator.Push(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceDestoryScene(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // The call has no return value, so nothing is pushed and 0 is returned.
                gen_to_be_invoked.ForceDestoryScene(  );

                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Back(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);



                // As in SetCurrentScene, the count includes the receiver.
                int gen_param_count = LuaAPI.lua_gettop(L);

                // A top of 3 means two transitions, in and out, passed to the two-argument Back.
                if (gen_param_count == 3&& translator.Assignable<ISceneTransition>(L, 2)&& translator.Assignable<ISceneTransition>(L, 3)) 
                {
                    ISceneTransition _inChine = (ISceneTransition)translator.GetObject(L, 2, typeof(ISceneTransition));
                    ISceneTransition _outChine = (ISceneTransition)translator.GetObject(L, 3, typeof(ISceneTransition));
                    bool gen_ret = gen_to_be_invoked.Back( _inChine, _outChine );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // A top of 2 with a single transition goes to the one-argument Back.
                if (gen_param_count == 2&& translator.Assignable<ISceneTransition>(L, 2)) 
                {
                    ISceneTransition _trans = (ISceneTransition)translator.GetObject(L, 2, typeof(ISceneTransition));
                    bool gen_ret = gen_to_be_invoked.Back( _trans );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // A top of 1 means only the receiver was given, so the no-argument Back is called
                // and no type check is needed.
                if (gen_param_count == 1) 
                {
                    bool gen_ret = gen_to_be_invoked.Back(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the count is outside 1 to 3 or a transition argument fails its
            // Assignable check.
            return LuaAPI.luaL_error(L, "invalid arguments to SceneManager.Back!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsLocked(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // The lock state is read and returned as a Lua boolean.
                bool gen_ret = gen_to_be_invoked.IsLocked(  );
                LuaAPI.lua_pushboolean(L, gen_ret);

                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Tick(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SceneManager gen_to_be_invoked = (SceneManager)translator.FastGetCSObj(L, 1);

                // Tick takes no arguments and returns nothing to Lua; any exception it throws
                // becomes a Lua error through the catch below.
                gen_to_be_invoked.Tick(  );

                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
